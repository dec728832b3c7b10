/*
 * Types text and key combinations by sending key-down and key-up events through
 * InputDevice.SendInput. ToKeyCode maps characters to virtual-key codes, and capital letters are
 * sent as Shift plus the letter's key. Modifiers are held down around the main key and released in
 * a finally block.
 */
using System;
using System.Windows.Input;
using Nortabex.Testing.Enumeration;
using KeyEventArgs = System.Windows.Input.KeyEventArgs;
using Key = System.Windows.Input.Key;

namespace Nortabex.Testing.Tools.InputDevices
{
    /// <summary>
    /// Represents a keyboard
    /// </summary>
    public sealed class Keyboard : InputDevice
    {
        private const uint KeyDown = 0x0000;
        private const uint KeyCombine = 0x0001;
        private const uint KeyUp = 0x0002;

        private const string Digits = "0123456789";

        private const string Letters = "abcdefghijklmnopqrstuvwxyz";

        /// <summary>
        /// Send a KeyPress event through the SendInput API
        /// </summary>
        /// <param name="text">the keystrokes as a string</param>
        public static void Send(string text)
        {
            foreach (char t in text)
            {
                Send(t);
            }
        }

        /// <summary>
        /// Send a KeyPress event through the SendInput API
        /// </summary>
        /// <param name="key">Defines the key to be Pressed</param>
        public static void Send(char key)
        {
            // Only A to Z count as capitals. 'A' becomes Shift down, 0x41 down and up, then Shift
            // up, while 'a' sends 0x41 alone.
            if (IsCapital(key))
            {
                Send(key, new VirtualKeyCode[] { VirtualKeyCode.Shift });
            }
            else
            {
                PressAndReleaseKey(ToKeyCode(key));
            }
        }

        public static void Send(VirtualKeyCode key, int nTimes = 1)
        {
            for (int i = 0; i < nTimes; i++)
            {
                PressAndReleaseKey((ushort)key);
            }
        }

        public static void Send(char key, params VirtualKeyCode[] modifiers)
        {
            Send(ToKeyCode(key), modifiers);
        }

        public static void Send(VirtualKeyCode key, params VirtualKeyCode[] modifiers)
        {
            Send((ushort)key, modifiers);
        }

        private static void Send(ushort key, VirtualKeyCode[] modifiers)
        {
            try
            {
                // Modifiers go down in array order before the key and come up in the same order.
                // The finally block releases every modifier even if a send throws.
                foreach (var modifier in modifiers)
                {
                    PressKey((ushort)modifier);
                }

                PressAndReleaseKey(key);
            }
            finally
            {
                foreach (var modifier in modifiers)
                {
                    ReleaseKey((ushort)modifier);
                }
            }
        }

        private static bool IsCapital(char key)
        {
            return Letters.ToUpper().Contains(key.ToString());
        }

        private static ushort ToKeyCode(char key)
        {
            // The comparison ignores case, so 'a' and 'A' both return the upper-case code 0x41,
            // which is also the letter's virtual-key code.
            if (Letters.IndexOf(key.ToString(), StringComparison.CurrentCultureIgnoreCase) != -1)
            {
                return char.ToUpper(key);
            }

            if (Digits.Contains(key.ToString()))
            {
                // For example, '7' gives 0x30 + 7 = 0x37.
                return (ushort)(0x30 + int.Parse(key.ToString().ToUpper()));
            }

            if (",".Contains(key.ToString()))
            {
                return 0xBC;
            }

            if (".".Contains(key.ToString()))
            {
                return 0xBE;
            }

            if (" ".Contains(key.ToString()))
            {
                return 0x20;
            }

            // Any character not listed above, such as '-' or a newline, throws here. A string
            // therefore stops at its first such character, after the earlier characters have
            // already been typed.
            throw new NotSupportedException(string.Format("The character '{0}' has no key code.", key));
        }


        private static void PressAndReleaseKey(ushort key)
        {
            PressKey(key);
            ReleaseKey(key);
        }

        private static void ReleaseKey(ushort key)
        {
            // Both press and release add KeyCombine to the flags.
            SendInput(KeyUp | KeyCombine, key);
        }

        private static void PressKey(ushort key)
        {
            SendInput(KeyDown | KeyCombine, key);
        }
    }
}
