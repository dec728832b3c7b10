/*
 * Supplies square brackets as the opening and closing strings of the IBrackets pair, enclosing
 * text in "[" and "]".
 */
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.Brackets
{
    public class SquareBrackets : IBrackets
    {
        public string OpeningBracket
        {
            get { return "["; }
        }
        public string ClosingBracket
        {
            get { return "]"; }
        }
    }
}
