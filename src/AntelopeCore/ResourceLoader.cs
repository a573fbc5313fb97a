using System.Globalization;

namespace AntelopeCore
{
	/// <summary>
	/// Stand-in for the program's string-hiding call. The hidden strings are not decoded: each id
	/// gives a token made from the id itself, so every line that shares an id (column, property and
	/// resource names) still agrees with the others.
	/// </summary>
	internal static class ResourceLoader
	{
		public static string GetCachedValue(int id)
		{
			return id.ToString(CultureInfo.InvariantCulture);
		}
	}
}
