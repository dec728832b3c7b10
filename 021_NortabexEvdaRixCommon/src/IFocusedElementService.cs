/*
 * Reports the focused WPF input element and moves focus to the graphics control.
 */
using System.Windows;

namespace Nortabex.EvdaRix.Common
{
    public interface IFocusedElementService
    {
        bool IsDiagramFocused();
        IInputElement Get();
        void FocusGraphicsControl();
    }
}
