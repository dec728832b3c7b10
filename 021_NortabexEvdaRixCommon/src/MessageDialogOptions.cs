/*
 * Holds an immutable pair of a button set and an icon for a message dialog; if omitted, they
 * default to OkCancel and Information.
 */
using Nortabex.Annotations;
using Nortabex.EvdaRix.Common.Enums;

namespace Nortabex.EvdaRix.Common
{
    /// <summary>
    /// Defines the possible MessageDialog buttons and Icon.
    /// </summary>
    [Immutable]
    public class MessageDialogOptions
    {
        public MessageDialogOptions(MessageDialogButton button = MessageDialogButton.OkCancel, MessageDialogIcon icon = MessageDialogIcon.Information)
        {
            Button = button;
            Icon = icon;
        }

        public MessageDialogButton Button { get; }
        public MessageDialogIcon Icon { get; }
    }
}
