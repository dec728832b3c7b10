/*
 * Reports the focused input element and whether the diagram has focus, and can focus the graphics
 * control.
 */
using System.Windows;

namespace Nortabex.BLACKCAMSolution.Common
{
    public interface IFocusedElementService
    {
        bool IsDiagramFocused();
        IInputElement Get();
        void FocusGraphicsControl();
    }
}
