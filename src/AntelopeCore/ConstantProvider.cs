using System.Collections.Generic;

namespace AntelopeCore
{
	/// <summary>
	/// The program's number tables: GetInt, si, GetValue (settings and levels), GetDouble, vz and vy
	/// (font sizes) each read their own. An index that a table does not hold throws
	/// KeyNotFoundException.
	/// </summary>
	internal static class ConstantProvider
	{
		// GetInt: the form's column indexes, sizes and colour channels (0..255).
		private static readonly Dictionary<int, int> ints = new Dictionary<int, int>
		{
			{ 3, 3 }, { 6, 6 }, { 8, 8 }, { 10, 136 }, { 12, 50 }, { 13, 4 }, { 14, 7 }, { 16, 0 },
			{ 17, 800 }, { 18, 150 }, { 19, 600 }, { 20, 136 }, { 21, 255 }, { 22, 160 },
			{ 23, 20 }, { 24, 60 }, { 25, 90 }, { 26, 55 }, { 27, 190 }, { 28, 200 }, { 30, 64 },
			{ 32, 64 }, { 33, 12 }, { 35, 0 }, { 38, 16 }, { 39, 1 }
		};

		// si: the designer's and the animations' sizes, colour channels and enum values.
		private static readonly Dictionary<int, int> statics = new Dictionary<int, int>
		{
			{ 0, 1 }, { 1, 0 }, { 4, 58 }, { 5, 220 }, { 6, 6 }, { 7, 52 }, { 16, 0 }, { 18, 150 },
			{ 20, 136 }, { 21, 200 }, { 22, 210 }, { 23, 15 }, { 32, 4 }, { 33, 12 }, { 36, 100 },
			{ 38, 16 }, { 43, 9 }, { 53, 30 }, { 54, 2 }, { 55, 5 }, { 56, 225 }, { 59, 37 },
			{ 60, 150 }, { 61, 136 }, { 62, 15 }, { 63, 140 }, { 64, 45 }, { 65, 48 }, { 66, 55 },
			{ 67, 50 }, { 68, 35 }, { 69, 37 }, { 70, 60 }, { 71, 65 }, { 72, 230 }, { 73, 8 },
			{ 74, 40 }, { 75, 80 }, { 76, 84 }, { 77, 32 }, { 78, 70 }, { 79, 30 }, { 80, 300 },
			{ 81, 150 }, { 82, 42 }, { 83, 46 }, { 84, 40 }, { 85, 0 }, { 86, 75 }, { 87, 64 }
		};

		// Setting defaults, compression levels and the state-chain seeds and keys.
		private static readonly Dictionary<int, int> values = new Dictionary<int, int>
		{
			{ 0, 1 }, { 1, 0 }, { 2, 2 }, { 3, 2 }, { 4, 92 }, { 5, 80 }, { 6, 4 }, { 7, 95 },
			{ 8, 3 }, { 9, 2 }, { 10, 70 }, { 11, 80 }, { 12, 90 }, { 13, 6 }, { 15, 60 },
			{ 17, 800 }, { 19, 600 }, { 21, 40 }, { 22, 50 }, { 29, 70 }, { 31, 60 }, { 32, 50 },
			{ 34, 100 }, { 35, 53 }, { 36, 30 }, { 37, 120 }, { 58, 25 }, { 66, 51 }, { 72, 47 },
			{ 90, 49 }, { 92, 26 }
		};

		// GetDouble(0) is the base DPI; 5 is the lighten amount, 6 the opacity of the transparency
		// effect.
		private static readonly Dictionary<int, double> doubles = new Dictionary<int, double>
		{
			{ 0, 96.0 }, { 1, 1.0 }, { 5, 0.5 }, { 6, 0.85 }
		};

		// Percent scale, the byte-unit thresholds and divisor, the initial opacity.
		private static readonly Dictionary<int, double> scales = new Dictionary<int, double>
		{
			{ 0, 100.0 }, { 2, 1024.0 }, { 3, 1048576.0 }, { 4, 1024.0 }, { 6, 1.0 }
		};

		// Font sizes in points; 0 and 1 scale a ratio into a percentage.
		private static readonly Dictionary<int, float> floats = new Dictionary<int, float>
		{
			{ 0, 1F }, { 1, 100F }, { 2, 9F }, { 4, 9F }, { 6, 9F }, { 7, 10F }, { 8, 14F },
			{ 9, 9F }, { 10, 8F }
		};

		public static int GetInt(int index)
		{
			return ints[index];
		}

		public static int si(int index)
		{
			return statics[index];
		}

		public static int GetValue(int index)
		{
			return values[index];
		}

		public static double GetDouble(int index)
		{
			return doubles[index];
		}

		public static double vz(int index)
		{
			return scales[index];
		}

		public static float vy(int index)
		{
			return floats[index];
		}
	}
}
