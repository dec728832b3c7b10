/*
 * Maps text characters to shared glyph instances used to draw dimension text, so each call for the
 * same character returns the same object.
 */
using System.Collections.Generic;
using System.Globalization;

namespace Nortabex.Geometry.Characters
{
	public static class CharacterFactory
	{
		/// <summary>
		/// The decimal-point key is the first character of the current culture's separator, read
		/// once when this static field is initialized.
		/// </summary>
		private static readonly Dictionary<char, DimensionCharacter> Characters =
			new Dictionary<char, DimensionCharacter>
			{
				[NumberFormatInfo.CurrentInfo.NumberDecimalSeparator[0]] = new Dot(),
				['Ø'] = new Diameter(),
				[' '] = new Space(),
				['/'] = new Slash(),
				['-'] = new Minus(),
				['B'] = new B(),
				['F'] = new F(),
				['R'] = new R(),
				['0'] = new Nr0(),
				['1'] = new Nr1(),
				['2'] = new Nr2(),
				['3'] = new Nr3(),
				['4'] = new Nr4(),
				['5'] = new Nr5(),
				['6'] = new Nr6(),
				['7'] = new Nr7(),
				['8'] = new Nr8(),
				['9'] = new Nr9(),
				['°'] = new Degree()
			};

		public static DimensionCharacter Create( char c )
		{
			if( Characters.ContainsKey( c ) )
			{
				return Characters[ c ];
			}

			// Any character without a glyph, such as 'A', is drawn as a space.
			return Characters[ ' ' ];
		}
	}
}
