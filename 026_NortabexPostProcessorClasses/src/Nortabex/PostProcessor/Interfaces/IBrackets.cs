/*
 * Contract for a pair of opening and closing delimiter strings, which an implementation may leave
 * empty.
 */
namespace Nortabex.PostProcessor.Interfaces
{
    public interface IBrackets
    {
        string OpeningBracket { get; }
        string ClosingBracket { get; }
    }
}
