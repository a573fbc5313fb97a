namespace AntelopeCore
{
	/// <summary>
	/// Maps the listed codes to the negative seeds that ParameterFactory's state chains start from.
	/// Any other code gives -1.
	/// </summary>
	internal static class ConstantSource
	{
		public static int GetValue(int code)
		{
			switch (code)
			{
				case 43:
					return -24;
				case 44:
					return -26;
				case 46:
					return -21;
				case 53:
					return -29;
				default:
					return -1;
			}
		}
	}
}
