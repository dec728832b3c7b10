/*
 * Shows titled messages: plain, with a suffix, modal, or with MessageDialogOptions; the last two
 * return a DialogResult.
 */
using System.Windows.Forms;

namespace Nortabex.BLACKCAMSolution.Common
{
    public interface IMessageDialog
    {

        void Show(string title, string message);
        void Show(string title, string message, string suffix);
        DialogResult ShowModal(string title, string message);
        DialogResult Show(string title, string message, MessageDialogOptions messageDialogOptions);
    }
}
