/*
 * Shows localized Windows Forms message boxes: every method translates the title and message keys
 * through the localizer, and the options overload maps the program's button and icon choices onto
 * the Windows Forms enums.
 */
using System.Windows.Forms;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.Localization;

namespace Nortabex.BLACKCAMSolution
{
    /// <summary>The message boxes of the window: title and message are text keys (as "error.err"), shown localized.</summary>
    public class MessageDialog : IMessageDialog
    {
        private readonly ILocalizer _localizer;

        public MessageDialog(ILocalizer localizer)
        {
            _localizer = localizer;
        }

        /// <summary>
        /// Delegates to ShowModal and drops the answer.
        /// </summary>
        public void Show(string title, string message) => ShowModal(title, message);

        /// <summary>
        /// The suffix goes after a space and is not translated; only the message and title are
        /// looked up.
        /// </summary>
        public void Show(string title, string message, string suffix) => MessageBox.Show(_localizer.Localize(message) + " " + suffix, _localizer.Localize(title));

        public DialogResult ShowModal(string title, string message) => MessageBox.Show(_localizer.Localize(message), _localizer.Localize(title));

        /// <summary>A Cancel button alone is not a set of message boxes: its box shows OK and answers Cancel.</summary>
        public DialogResult Show(string title, string message, MessageDialogOptions messageDialogOptions)
        {
            // Any other button value, Cancel included, falls back to a single OK button.
            var buttons = messageDialogOptions.Button == MessageDialogButton.OkCancel ? MessageBoxButtons.OKCancel
                : messageDialogOptions.Button == MessageDialogButton.YesNo ? MessageBoxButtons.YesNo
                : messageDialogOptions.Button == MessageDialogButton.YesNoCancel ? MessageBoxButtons.YesNoCancel
                : messageDialogOptions.Button == MessageDialogButton.RetryCancel ? MessageBoxButtons.RetryCancel
                : MessageBoxButtons.OK;
            // Any other icon value shows no icon.
            var icon = messageDialogOptions.Icon == MessageDialogIcon.Error ? MessageBoxIcon.Error
                : messageDialogOptions.Icon == MessageDialogIcon.Information ? MessageBoxIcon.Information
                : messageDialogOptions.Icon == MessageDialogIcon.Question ? MessageBoxIcon.Question
                : MessageBoxIcon.None;
            // The box returns the button pressed, for example DialogResult.No from a Yes/No box.
            var result = MessageBox.Show(_localizer.Localize(message), _localizer.Localize(title), buttons, icon);
            return messageDialogOptions.Button == MessageDialogButton.Cancel ? DialogResult.Cancel : result;
        }
    }
}
