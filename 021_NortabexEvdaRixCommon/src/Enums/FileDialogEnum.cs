/*
 * Selects which last-used folder IGlobalSettings.GetLastFolder and SetLastFolder read or write.
 */
namespace Nortabex.EvdaRix.Common.Enums
{
    public enum FileDialogEnum
    {
        Project,
        NCCode,
        Import,
        Export,
        Document
    }
}
