/*
 * Asks for a save file name; unlike IOpenFileNameService, the initial directory comes first and
 * the filter comes last.
 */
namespace Nortabex.BLACKCAMSolution.Common
{
    public interface ISaveFileNameService
    {
        string GetFileName(string initialDirectory, string fileName, string filter);
    }
}
