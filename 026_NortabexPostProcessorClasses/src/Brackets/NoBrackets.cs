/*
 * Supplies empty opening and closing bracket strings, so anything wrapped with this IBrackets
 * implementation gets no delimiters at all.
 */
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.Brackets
{
    public class NoBrackets : IBrackets
    {
        public string OpeningBracket
        {
            get { return string.Empty; }
        }
        public string ClosingBracket
        {
            get { return string.Empty; }
        }
    }
}
