/*
 * Button sets a message dialog can show, from a single Ok up to YesNoCancel.
 */
namespace Nortabex.BLACKCAMSolution.Common.Enums
{
    public enum MessageDialogButton
    {
        Ok,
        Cancel,
        OkCancel,
        YesNo,
        YesNoCancel,
        RetryCancel
    }
}
