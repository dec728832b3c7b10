/*
 * Takes JSON text and returns the converted JSON as a string.
 */
namespace Nortabex.BLACKCAMSolution.Persistence;

public interface ILegacyNamespaceConverter
{
    string Convert(string json);
}
