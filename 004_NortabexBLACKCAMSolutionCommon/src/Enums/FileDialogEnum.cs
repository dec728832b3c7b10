/*
 * Kinds of file dialog; IGlobalSettings remembers a last folder for each kind.
 */
namespace Nortabex.BLACKCAMSolution.Common.Enums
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
