/*
 * Holds the application's option set as one shared, serializable object: backup, EXIF and
 * color-profile removal, per-format lossy and interlace switches, optimization levels, thumbnails
 * and window size and position. The static Instance begins as an object built by the constructor
 * and can be swapped for another Config, after which every reader of Instance sees the new one.
 * The constructor gives the settings their defaults from ConstantProvider. It bases the thumbnail
 * default on the processor count, then runs a state loop whose cases each assign one more default.
 */
using System;

namespace Antelope
{
	/// <summary>
	/// The attribute lets runtime serializers that require it, such as BinaryFormatter, write and
	/// read the private backing fields below.
	/// </summary>
	[Serializable()]
	public class Config
	{
		private bool _Backup;
		private bool _RemoveExif;
		private bool _AutoProgressive;
		private bool _EnableLossyModeForJPEG;
		private bool _EnableLossyModeForPNG;
		private bool _EnableLossyModeForGIF;
		private bool _TransparencyEffect;
		private bool _SaveAsAntelopeFolder;
		private bool _OverwriteFiles;
		private bool _RemoveColorProfile;
		private int _WindowsSizeWidth;
		private int _WindowsSizeHeight;
		/// <summary>
		/// Both window coordinates are set to the literal -1 in the constructor rather than to a
		/// ConstantProvider value.
		/// </summary>
		private int _WindowsPositionX;
		private int _WindowsPositionY;
		private bool _RemoveColorProfileForPNG;
		private bool _Interlaced;
		private bool _ShowThumbNail;
		/// <summary>
		/// This and _OptimizeLevelForGIf are plain ints whose setters accept any value; no range is
		/// enforced in this class.
		/// </summary>
		private int _OptimizationFactor;
		private bool _OverwriteInSameDir;
		private bool _InterlacedForGif;
		private int _OptimizeLevelForGIf;
		/// <summary>
		/// Created during type initialization, so the constructor, including its processor query,
		/// runs before any caller first reads Instance.
		/// </summary>
		private static Config _instance = new Config();
		public static Config Instance
		{
			get
			{
				return _instance;
			}
			// Stores the given reference as is, with no copy and no null check, so assigning null
			// makes later reads of Instance return null.
			set
			{
				_instance = value;
			}
		}
		public bool Backup
		{
			get
			{
				return _Backup;
			}
			set
			{
				_Backup = value;
			}
		}
		public bool RemoveExif
		{
			get
			{
				return _RemoveExif;
			}
			set
			{
				_RemoveExif = value;
			}
		}
		public bool AutoProgressive
		{
			get
			{
				return _AutoProgressive;
			}
			set
			{
				_AutoProgressive = value;
			}
		}
		public bool EnableLossyModeForJPEG
		{
			get
			{
				return _EnableLossyModeForJPEG;
			}
			set
			{
				_EnableLossyModeForJPEG = value;
			}
		}
		public bool EnableLossyModeForPNG
		{
			get
			{
				return _EnableLossyModeForPNG;
			}
			set
			{
				_EnableLossyModeForPNG = value;
			}
		}
		public bool EnableLossyModeForGIF
		{
			get
			{
				return _EnableLossyModeForGIF;
			}
			set
			{
				_EnableLossyModeForGIF = value;
			}
		}
		public bool TransparencyEffect
		{
			get
			{
				return _TransparencyEffect;
			}
			set
			{
				_TransparencyEffect = value;
			}
		}
		public bool SaveAsAntelopeFolder
		{
			get
			{
				return _SaveAsAntelopeFolder;
			}
			set
			{
				_SaveAsAntelopeFolder = value;
			}
		}
		public bool OverwriteFiles
		{
			get
			{
				return _OverwriteFiles;
			}
			set
			{
				_OverwriteFiles = value;
			}
		}
		public bool RemoveColorProfile
		{
			get
			{
				return _RemoveColorProfile;
			}
			set
			{
				_RemoveColorProfile = value;
			}
		}
		public int WindowsSizeWidth
		{
			get
			{
				return _WindowsSizeWidth;
			}
			set
			{
				_WindowsSizeWidth = value;
			}
		}
		public int WindowsSizeHeight
		{
			get
			{
				return _WindowsSizeHeight;
			}
			set
			{
				_WindowsSizeHeight = value;
			}
		}
		public int WindowsPositionX
		{
			get
			{
				return _WindowsPositionX;
			}
			set
			{
				_WindowsPositionX = value;
			}
		}
		public int WindowsPositionY
		{
			get
			{
				return _WindowsPositionY;
			}
			set
			{
				_WindowsPositionY = value;
			}
		}
		public bool RemoveColorProfileForPNG
		{
			get
			{
				return _RemoveColorProfileForPNG;
			}
			set
			{
				_RemoveColorProfileForPNG = value;
			}
		}
		public bool Interlaced
		{
			get
			{
				return _Interlaced;
			}
			set
			{
				_Interlaced = value;
			}
		}
		public bool ShowThumbNail
		{
			get
			{
				return _ShowThumbNail;
			}
			set
			{
				_ShowThumbNail = value;
			}
		}
		public int OptimizationFactor
		{
			get
			{
				return _OptimizationFactor;
			}
			set
			{
				_OptimizationFactor = value;
			}
		}
		public bool OverwriteInSameDir
		{
			get
			{
				return _OverwriteInSameDir;
			}
			set
			{
				_OverwriteInSameDir = value;
			}
		}
		public bool InterlacedForGif
		{
			get
			{
				return _InterlacedForGif;
			}
			set
			{
				_InterlacedForGif = value;
			}
		}
		public int OptimizeLevelForGIf
		{
			get
			{
				return _OptimizeLevelForGIf;
			}
			set
			{
				_OptimizeLevelForGIf = value;
			}
		}
		public Config()
		{
			// Booleans are derived from integer constants by a non-zero test, so any non-zero
			// value means true.
			Backup = AntelopeCore.ConstantProvider.GetValue(1) != 0;
			System.Diagnostics.Stopwatch stopwatch = new System.Diagnostics.Stopwatch();
			stopwatch.Start();
			VXNFramework.Sys.VXNOSUtil.SYSTEM_INFO sysinfo = default(VXNFramework.Sys.VXNOSUtil.SYSTEM_INFO);
			// The structure is filled in place through the ref argument; only its processor count
			// is used afterwards.
			VXNFramework.Sys.VXNOSUtil.GetSystemInfo(ref sysinfo);
			var cpucount = (int)sysinfo.dwNumberOfProcessors;
			stopwatch.Stop();
			// The thumbnail default depends on the machine. When the count is at or above
			// GetValue(3) the setting comes from GetValue(0), otherwise from GetValue(1).
			if (cpucount >= AntelopeCore.ConstantProvider.GetValue(3))
			{
				ShowThumbNail = AntelopeCore.ConstantProvider.GetValue(0) != 0;
			}
			else
			{
				ShowThumbNail = AntelopeCore.ConstantProvider.GetValue(1) != 0;
			}
			RemoveColorProfileForPNG = AntelopeCore.ConstantProvider.GetValue(1) != 0;
			// The remaining defaults are assigned by a loop driven by this state value. The cases
			// run in whatever order the state chain visits them.
			int state = AntelopeCore.ConstantProvider.GetValue(6);
			while (true)
			{
				// The XOR runs at the top of every pass. A value s stored by a case is therefore
				// tested next as s ^ GetValue(32), not as s itself.
				state ^= AntelopeCore.ConstantProvider.GetValue(32);
				switch (state)
				{
					case 40:
						{
							OptimizationFactor = AntelopeCore.ConstantProvider.GetValue(2);
							state = 1;
							break;
						}

					case 41:
						{
							AutoProgressive = AntelopeCore.ConstantProvider.GetValue(0) != 0;
							state = 25;
							break;
						}

					case 42:
						{
							TransparencyEffect = AntelopeCore.ConstantProvider.GetValue(1) != 0;
							state = 3;
							break;
						}

					case 43:
						{
							EnableLossyModeForJPEG = AntelopeCore.ConstantProvider.GetValue(1) != 0;
							// The next state here comes from ConstantProvider instead of a
							// literal, so the path after this case depends on that value.
							state = AntelopeCore.ConstantProvider.GetValue(13);
							break;
						}

					case 44:
						{
							WindowsSizeWidth = AntelopeCore.ConstantProvider.GetValue(17);
							state = 7;
							break;
						}

					case 45:
						{
							InterlacedForGif = AntelopeCore.ConstantProvider.GetValue(1) != 0;
							state = 10;
							break;
						}

					case 46:
						{
							RemoveExif = AntelopeCore.ConstantProvider.GetValue(0) != 0;
							state = 26;
							break;
						}

					case 47:
						{
							Interlaced = AntelopeCore.ConstantProvider.GetValue(0) != 0;
							state = 28;
							break;
						}

					case 48:
						{
							WindowsPositionY = -1;
							state = 30;
							break;
						}

					case 49:
						{
							WindowsPositionX = -1;
							state = 2;
							break;
						}

					case 50:
						{
							OverwriteFiles = AntelopeCore.ConstantProvider.GetValue(1) != 0;
							state = 29;
							break;
						}

					case 51:
						{
							OptimizeLevelForGIf = AntelopeCore.ConstantProvider.GetValue(0);
							state = 27;
							break;
						}

					case 52:
						{
							EnableLossyModeForPNG = AntelopeCore.ConstantProvider.GetValue(1) != 0;
							state = 24;
							break;
						}

					case 53:
						{
							WindowsSizeHeight = AntelopeCore.ConstantProvider.GetValue(19);
							state = 11;
							break;
						}

					case 54:
						{
							OverwriteInSameDir = AntelopeCore.ConstantProvider.GetValue(1) != 0;
							state = 31;
							break;
						}

					case 55:
						{
							RemoveColorProfile = AntelopeCore.ConstantProvider.GetValue(1) != 0;
							state = 0;
							break;
						}

					case 56:
						{
							SaveAsAntelopeFolder = AntelopeCore.ConstantProvider.GetValue(0) != 0;
							state = 5;
							break;
						}

					case 57:
						{
							// This case is the only way out of the loop, and so the only way the
							// constructor finishes.
							return;
						}

					default:
						{
							// An unmatched state restarts the chain from the starting value.
							// Defaults already assigned are then assigned again with the same
							// values.
							state = AntelopeCore.ConstantProvider.GetValue(6);
							break;
						}
				}
			}
		}
	}
}
