/*
 * Supplies parentheses as the opening and closing strings of the IBrackets pair, enclosing text in
 * round brackets.
 */
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.Brackets
{
    public class RoundBrackets :  IBrackets
    {
        public string OpeningBracket
        {
            get { return "("; }
        }
        public string ClosingBracket
        {
            get { return ")"; }
        }
    }
}
