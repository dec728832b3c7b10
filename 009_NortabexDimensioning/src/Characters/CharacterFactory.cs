/*
 * Maps a text character to a ready-made glyph and returns the same shared instance on every call;
 * any character without an entry comes back as the blank Space glyph.
 */
using System.Collections.Generic;
using System.Globalization;

namespace Nortabex.Dimensioning.Characters
{
    public static class CharacterFactory
    {
        /// <summary>
        /// The table is built once, and the decimal-point key is read from the culture current at
        /// that moment, so under a culture that uses ',' a '.' falls back to Space; indexer
        /// initializers overwrite a duplicate key instead of throwing.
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

        public static DimensionCharacter Create(char c)
        {
            return Characters.ContainsKey(c) ? Characters[c] : Characters[' '];
        }
    }
}
