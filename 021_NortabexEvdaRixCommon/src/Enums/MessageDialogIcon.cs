/*
 * Icon choices for a message dialog; None is value 0, so it is the default.
 */
namespace Nortabex.EvdaRix.Common.Enums
{
    public enum MessageDialogIcon
    {
        None,
        Error,
        Information,
        Question
    }
}
