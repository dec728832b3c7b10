/*
 * Produces a temporary name from a prefix and a suffix supplied by the caller.
 */
namespace Nortabex.Persistence
{
    public interface ITempFileGenerator
    {
        string GetTempName(string prefix, string suffix);
    }
}
