/*
 * Builds a ParameterSet of seven integers for a numeric level. After subtracting a base offset,
 * the level chooses one of nine branches. The first four branches set FirstValue and then fill the
 * other six values through an XOR-driven state loop. The next five set all seven values directly.
 * Any other level returns a set left at zero. ParameterSet itself only stores the values, with a
 * read method and a write method of the same name for each one.
 */
using Antelope.Properties;
namespace AntelopeCore
{
	internal sealed class ParameterFactory
	{
		/// <summary>
		/// The level is shifted by GetValue(0) before matching, so branch 0 stands for that offset
		/// and not for the raw value 0.
		/// </summary>
		public static ParameterSet CreateParameters(int level)
		{
			var _Core = new ParameterSet();
			switch (level - ConstantProvider.GetValue(0))
			{
				case 0:
					{
						// Every looped branch sets FirstValue before entering its loop, so the
						// loop only assigns the other six values.
						_Core.FirstValue(ConstantProvider.GetValue(2));
						// The starting state and its reset value come from ConstantSource, while
						// the XOR operand comes from ConstantProvider. Both must line up for the
						// loop to reach its return case.
						int _loopVariable_ = ConstantSource.GetValue(43);
						while (true)
						{
							// Like the other loops, the state is XORed before each switch. A
							// stored value s is tested next as s ^ GetValue(90).
							_loopVariable_ ^= ConstantProvider.GetValue(90);
							switch (_loopVariable_)
							{
								case -43:
									{
										_Core.FourthValue(ConstantProvider.GetValue(0));
										_loopVariable_ = -26;
										break;
									}

								case -42:
									{
										_Core.SecondValue(ConstantProvider.GetValue(5));
										// The following state is read from ConstantSource rather
										// than written as a literal.
										_loopVariable_ = ConstantSource.GetValue(46);
										break;
									}

								case -41:
									{
										_Core.SeventhValue(ConstantProvider.GetValue(8));
										_loopVariable_ = -23;
										break;
									}

								case -40:
									{
										_Core.SixthValue(ConstantProvider.GetValue(7));
										_loopVariable_ = -22;
										break;
									}

								case -39:
									{
										_Core.FifthValue(ConstantProvider.GetValue(4));
										_loopVariable_ = -25;
										break;
									}

								case -38:
									{
										_Core.ThirdValue(ConstantProvider.GetValue(7));
										_loopVariable_ = -28;
										break;
									}

								case -37:
									{
										// The loop's only exit. When it is reached, every value
										// assigned along the visited path is in place.
										return _Core;
									}

								default:
									{
										// An unmatched state goes back to the starting value, and
										// the visited cases run again with the same assignments.
										_loopVariable_ = ConstantSource.GetValue(43);
										break;
									}
							}
						}
					}

				case 1:
					{
						_Core.FirstValue(ConstantProvider.GetValue(6));
						int _loopVariable_ = ConstantProvider.GetValue(92);
						while (true)
						{
							_loopVariable_ ^= ConstantProvider.GetValue(72);
							switch (_loopVariable_)
							{
								case 51:
									{
										_Core.SixthValue(ConstantProvider.GetValue(12));
										_loopVariable_ = 22;
										break;
									}

								case 52:
									{
										_Core.ThirdValue(ConstantProvider.GetValue(12));
										_loopVariable_ = 24;
										break;
									}

								case 53:
									{
										_Core.FifthValue(ConstantProvider.GetValue(10));
										_loopVariable_ = 23;
										break;
									}

								case 54:
									{
										_Core.SeventhValue(ConstantProvider.GetValue(8));
										_loopVariable_ = 28;
										break;
									}

								case 55:
									{
										_Core.FourthValue(ConstantProvider.GetValue(9));
										// The next state here is the constant source's value, not
										// a literal like the neighboring cases.
										_loopVariable_ = ConstantProvider.GetValue(58);
										break;
									}

								case 56:
									{
										_Core.SecondValue(ConstantProvider.GetValue(10));
										_loopVariable_ = 27;
										break;
									}

								case 57:
									{
										return _Core;
									}

								default:
									{
										_loopVariable_ = ConstantProvider.GetValue(92);
										break;
									}
							}
						}
					}

				case 2:
					{
						_Core.FirstValue(ConstantProvider.GetValue(6));
						int _loopVariable_ = ConstantSource.GetValue(44);
						while (true)
						{
							_loopVariable_ ^= ConstantProvider.GetValue(35);
							switch (_loopVariable_)
							{
								case -45:
									{
										_Core.FifthValue(ConstantProvider.GetValue(15));
										_loopVariable_ = ConstantSource.GetValue(53);
										break;
									}

								case -44:
									{
										_Core.ThirdValue(ConstantProvider.GetValue(11));
										_loopVariable_ = -19;
										break;
									}

								case -43:
									{
										_Core.SixthValue(ConstantProvider.GetValue(11));
										_loopVariable_ = -20;
										break;
									}

								case -42:
									{
										_Core.SecondValue(ConstantProvider.GetValue(15));
										_loopVariable_ = -31;
										break;
									}

								case -41:
									{
										_Core.SeventhValue(ConstantProvider.GetValue(8));
										_loopVariable_ = -32;
										break;
									}

								case -40:
									{
										_Core.FourthValue(ConstantProvider.GetValue(9));
										_loopVariable_ = -30;
										break;
									}

								case -39:
									{
										return _Core;
									}

								default:
									{
										_loopVariable_ = ConstantSource.GetValue(44);
										break;
									}
							}
						}
					}

				case 3:
					{
						_Core.FirstValue(ConstantProvider.GetValue(8));
						// This branch's starting and reset state comes from Resources.MapStateCode
						// instead of either constant source.
						int _loopVariable_ = Resources.MapStateCode(54);
						while (true)
						{
							_loopVariable_ ^= ConstantProvider.GetValue(66);
							switch (_loopVariable_)
							{
								case -42:
									{
										_Core.FifthValue(ConstantProvider.GetValue(7));
										_loopVariable_ = -22;
										break;
									}

								case -41:
									{
										_Core.ThirdValue(ConstantProvider.GetValue(29));
										_loopVariable_ = -24;
										break;
									}

								case -40:
									{
										_Core.SixthValue(ConstantProvider.GetValue(29));
										_loopVariable_ = -17;
										break;
									}

								case -39:
									{
										_Core.SecondValue(ConstantProvider.GetValue(7));
										_loopVariable_ = -28;
										break;
									}

								case -38:
									{
										_Core.SeventhValue(ConstantProvider.GetValue(8));
										_loopVariable_ = ConstantSource.GetValue(46);
										break;
									}

								case -37:
									{
										_Core.FourthValue(ConstantProvider.GetValue(8));
										_loopVariable_ = -23;
										break;
									}

								case -36:
									{
										return _Core;
									}

								default:
									{
										_loopVariable_ = Resources.MapStateCode(54);
										break;
									}
							}
						}
					}

				// Branches 4 to 8 set all seven values in a fixed straight sequence. Their results
				// do not depend on any state chain.
				case 4:
					{
						_Core.FirstValue(ConstantProvider.GetValue(8));
						_Core.FifthValue(ConstantProvider.GetValue(12));
						_Core.SecondValue(ConstantProvider.GetValue(12));
						_Core.ThirdValue(ConstantProvider.GetValue(31));
						_Core.FourthValue(ConstantProvider.GetValue(8));
						_Core.SeventhValue(ConstantProvider.GetValue(8));
						_Core.SixthValue(ConstantProvider.GetValue(31));
						return _Core;
					}

				case 5:
					{
						_Core.FirstValue(ConstantProvider.GetValue(9));
						_Core.FifthValue(ConstantProvider.GetValue(29));
						_Core.SecondValue(ConstantProvider.GetValue(12));
						_Core.ThirdValue(ConstantProvider.GetValue(31));
						_Core.FourthValue(ConstantProvider.GetValue(8));
						_Core.SeventhValue(ConstantProvider.GetValue(8));
						_Core.SixthValue(ConstantProvider.GetValue(34));
						return _Core;
					}

				case 6:
					{
						_Core.FirstValue(ConstantProvider.GetValue(9));
						_Core.FifthValue(ConstantProvider.GetValue(31));
						_Core.SecondValue(ConstantProvider.GetValue(11));
						_Core.ThirdValue(ConstantProvider.GetValue(21));
						_Core.FourthValue(ConstantProvider.GetValue(6));
						_Core.SeventhValue(ConstantProvider.GetValue(8));
						_Core.SixthValue(ConstantProvider.GetValue(21));
						return _Core;
					}

				case 7:
					{
						_Core.FirstValue(ConstantProvider.GetValue(0));
						_Core.FifthValue(ConstantProvider.GetValue(21));
						_Core.SecondValue(ConstantProvider.GetValue(29));
						_Core.ThirdValue(ConstantProvider.GetValue(36));
						_Core.FourthValue(ConstantProvider.GetValue(6));
						_Core.SeventhValue(ConstantProvider.GetValue(8));
						_Core.SixthValue(ConstantProvider.GetValue(22));
						return _Core;
					}

				case 8:
					{
						_Core.FirstValue(ConstantProvider.GetValue(0));
						_Core.FifthValue(ConstantProvider.GetValue(36));
						_Core.SecondValue(ConstantProvider.GetValue(21));
						_Core.ThirdValue(ConstantProvider.GetValue(36));
						_Core.FourthValue(ConstantProvider.GetValue(6));
						_Core.SeventhValue(ConstantProvider.GetValue(8));
						_Core.SixthValue(ConstantProvider.GetValue(37));
						return _Core;
					}

				// Levels outside the nine branches return a set with every value still at int's
				// default of 0.
				default:
					{
						return _Core;
					}
			}
		}

		/// <summary>
		/// Stores seven integers. Each one has an overloaded pair: calling it with no argument
		/// reads the value, and calling it with an int overwrites it.
		/// </summary>
		public class ParameterSet
		{
			private int firstValue;
			private int secondValue;
			private int thirdValue;
			private int fourthValue;
			private int fifthValue;
			private int sixthValue;
			private int seventhValue;
			public int FirstValue()
			{
				return firstValue;
			}
			public void FirstValue(int value)
			{
				firstValue = value;
			}
			public int SecondValue()
			{
				return secondValue;
			}
			public void SecondValue(int value)
			{
				secondValue = value;
			}
			public int ThirdValue()
			{
				return thirdValue;
			}
			public void ThirdValue(int value)
			{
				thirdValue = value;
			}
			public int FourthValue()
			{
				return fourthValue;
			}
			public void FourthValue(int value)
			{
				fourthValue = value;
			}
			public int FifthValue()
			{
				return fifthValue;
			}
			public void FifthValue(int value)
			{
				fifthValue = value;
			}
			public int SixthValue()
			{
				return sixthValue;
			}
			public void SixthValue(int value)
			{
				sixthValue = value;
			}
			public int SeventhValue()
			{
				return seventhValue;
			}
			public void SeventhValue(int value)
			{
				seventhValue = value;
			}
		}
	}
}
