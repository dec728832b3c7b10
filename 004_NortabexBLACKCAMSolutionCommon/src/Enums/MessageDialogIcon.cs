/*
 * Icon shown in a message dialog; None is the default zero value.
 */
namespace Nortabex.BLACKCAMSolution.Common.Enums
{
    public enum MessageDialogIcon
    {
        None,
        Error,
        Information,
        Question
    }
}
