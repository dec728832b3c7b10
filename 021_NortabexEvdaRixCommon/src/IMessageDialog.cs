/*
 * Shows WinForms message dialogs: two void overloads, one modal overload that returns a
 * DialogResult, and one configured by options.
 */
using System.Windows.Forms;

namespace Nortabex.EvdaRix.Common
{
    public interface IMessageDialog
    {
        void Show(string title, string message);
        void Show(string title, string message, string suffix);
        DialogResult ShowModal(string title, string message);
        DialogResult Show(string title, string message, MessageDialogOptions messageDialogOptions);
    }
}
