/*
 * Holds two culture-dependent helpers. SelectLabel picks one of two cached strings by the current
 * UI culture's name prefix. ResolveCode maps nine integer codes to fixed results.
 */
using System;
using System.Threading;
namespace AntelopeCore
{
	internal sealed class CultureLabels
	{
		public static string SelectLabel()
		{
			// Calls string.StartsWith with one argument, so the comparison follows the current
			// culture's rules.
			if (Thread.CurrentThread.CurrentUICulture.Name.StartsWith(ResourceLoader.GetCachedValue(30306)))
			{
				return LocalizedLabel;
			}

			return FallbackLabel;
		}
		/// <summary>
		/// Public, writable static fields, read once during type initialization; code that assigns
		/// them changes what SelectLabel returns.
		/// </summary>
		public static string FallbackLabel = ResourceLoader.GetCachedValue(30319);
		public static string LocalizedLabel = ResourceLoader.GetCachedValue(30312);
		/// <summary>
		/// Any code not listed, including 0, returns -1.
		/// </summary>
		internal static int ResolveCode(int code)
		{
			switch (code)
			{
				case -49:
					{
						return -113;
					}

				case 55:
					{
						return -3;
					}

				case 56:
					{
						return -6;
					}

				case 59:
					{
						return -128;
					}

				case 60:
					{
						return -7;
					}

				case 64:
					{
						return -2;
					}

				case 66:
					{
						return -122;
					}

				case 71:
					{
						return -114;
					}

				case 74:
					{
						return -112;
					}

				default:
					{
						return -1;
					}
			}
		}
	}
}
