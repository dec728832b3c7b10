/*
 * Names keyboard keys by integer code; the values follow the Windows virtual-key codes, with F1 to
 * F12 running consecutively from 0x70 to 0x7B.
 */
namespace Nortabex.Testing.Enumeration
{
    public enum VirtualKeyCode
    {
        Back = 0x08,
        Tab = 0x09,
        Shift = 0x10,
        Control = 0x11,
        Alt = 0x12,
        Enter = 0x0D,
        Escape = 0x1B,
        Space = 0x20,
        Left = 0x25,
        Up = 0x26,
        Right = 0x27,
        Down = 0x28,
        Delete = 0x2E,
        End = 0x23,
        Home = 0x24,
        Insert = 0x2D,
        F1 = 0x70,
        F2 = 0x71,
        F3 = 0x72,
        F4 = 0x73,
        F5 = 0x74,
        F6 = 0x75,
        F7 = 0x76,
        F8 = 0x77,
        F9 = 0x78,
        F10 = 0x79,
        F11 = 0x7A,
        F12 = 0x7B
    }
}
