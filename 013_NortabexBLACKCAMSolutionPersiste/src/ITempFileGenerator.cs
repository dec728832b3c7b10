/*
 * Returns a temporary name from the given prefix and suffix.
 */
namespace Nortabex.BLACKCAMSolution.Persistence;

public interface ITempFileGenerator
{
    string GetTempName(string prefix, string suffix);
}
