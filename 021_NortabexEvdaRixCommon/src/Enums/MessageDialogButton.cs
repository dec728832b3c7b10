/*
 * The button sets a message dialog can offer, numbered 0 to 5.
 */
namespace Nortabex.EvdaRix.Common.Enums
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
