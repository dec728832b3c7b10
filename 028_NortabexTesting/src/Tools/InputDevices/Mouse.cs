/*
 * Moves the pointer and presses or releases mouse buttons by sending mouse events through
 * InputDevice.SendInput.
 */
using System.Windows;

namespace Nortabex.Testing.Tools.InputDevices
{
    public sealed class Mouse : InputDevice
    {
        /// <summary>
        /// These flag values are combined with | and passed as the event's flags. Only Move adds
        /// AbsoluteCoordinates, so only moves use the scaled 0 to 65535 position.
        /// </summary>
        private const uint MoveTo = 0x0001;
        private const uint LeftButtonDown = 0x0002;
        private const uint LeftButtonUp = 0x0004;
        private const uint RightButtonDown = 0x0008;
        private const uint RightButtonUp = 0x0010;
        private const uint AbsoluteCoordinates = 0x8000;

        /// <summary>
        /// Sends two full clicks back to back after a single move. Whether Windows treats them as a
        /// double click depends on its double-click time and distance.
        /// </summary>
        public static void DoubleClick(Point point)
        {
            Move(point);
            ClickLeft();
            ClickLeft();
        }

        public static void ClickLeft(Point point)
        {
            Move(point);
            ClickLeft();
        }
        
        public static void ClickLeft()
        {
            DownLeft();
            UpLeft();
        }

        public static void DownLeft(Point point)
        {
            Move(point);
            // The left button stays down after this call.
            SendInput(LeftButtonDown);
        }

        public static void ClickRight(Point point)
        {
            Move(point);
            ClickRight();
        }

        public static void ClickRight()
        {
            DownRight();
            UpRight();
        }

        public static void Move(Point point)
        {
            SendInput(MoveTo | AbsoluteCoordinates, point);
        }

        private static void DownRight()
        {
            SendInput(RightButtonDown);
        }

        private static void UpRight()
        {
            SendInput(RightButtonUp);
        }

        private static void DownLeft()
        {
            SendInput(LeftButtonDown);
        }

        private static void UpLeft()
        {
            SendInput(LeftButtonUp);
        }
    }

}
