/*
 * Reports the pointer's current screen position as a WPF Point by reading WinForms'
 * Control.MousePosition and copying its integer X and Y into the Point's double coordinates.
 */
using System.Runtime.InteropServices;
using System.Windows;

namespace Nortabex.Input
{
    public static class MouseTools
    {
        [DllImport("user32.dll", EntryPoint = "GetCursorPos")]
        private static extern bool GetCursorPos(out CPoint lpCPoint);

        public static Point GetMousePositionOnScreen()
        {
            // user32 does not exist under Mono on Linux: WinForms' MousePosition reads the pointer there.
            var position = System.Windows.Forms.Control.MousePosition;
            return new Point(position.X, position.Y);
        }

        private struct CPoint
        {
            public readonly int X, Y;

            /// <summary>
            /// Converts a native cursor struct to a WPF Point field by field.
            /// </summary>
            public static implicit operator Point(CPoint cPoint)
            {
                return new Point(cPoint.X, cPoint.Y);
            }
        }
    }
}
