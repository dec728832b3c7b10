/*
 * Builds Win32 INPUT records for a single mouse or keyboard event and sends each one through
 * SendInput in user32. Mouse points are scaled from primary-screen pixels into the absolute 0 to
 * 65535 range before packing, while keyboard events carry the key code and flags unchanged.
 * Keyboard and Mouse are the callers of the two SendInput overloads.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;

namespace Nortabex.Testing.Tools.InputDevices
{
	public abstract class InputDevice
	{
		private const double AbsoluteCoordinateFactor = 65535d;
		private const int ScreenWidthIndex = 0;
		private const int ScreenHeightIndex = 1;

		/// <summary>
		/// The default point (0,0) is still packed into the record, so button events go out with
		/// zero coordinates.
		/// </summary>
		public static void SendInput(uint flags, Point point = new Point())
		{
			var input = CreateInput(flags, point);
			NativeMethods.SendInput(1, new [] {input}, Marshal.SizeOf(typeof (Input)));
		}

        public static void SendInput(uint flags, ushort key)
        {
            var input = CreateInput(flags, key);
            NativeMethods.SendInput(1, new[] { input }, Marshal.SizeOf(typeof(Input)));
        }
        
        private static Input CreateInput(uint flags, ushort key)
        {
            return new Input
            {
                Type = 1,
                Data = new InputData
                {
                    Keyboard = new KeyboardInput
                    {
                        KeyCode = key,
                        Flags = flags
                    }
                }
            };
        }

        private static Input CreateInput(uint flags, Point point)
		{
			var abosultePoint = ConvertToAbsoluteCoordinates(point);
			return new Input
			{
				Type = 0,
				Data = new InputData
					{
						Mouse = new MouseInput
							{
								X = (int) abosultePoint.X,
								Y = (int) abosultePoint.Y,
								MouseData = 0,
								Flags = flags,
								Time = 0,
								ExtraInfo = IntPtr.Zero
							}
					}
			};
		}

		private static Point ConvertToAbsoluteCoordinates(Point point)
		{
			// On a primary screen 1920 pixels wide, x = 960 gives 960 * 65535 / 1920 = 32767.5,
			// which CreateInput truncates to 32767.
			return new Point(point.X*AbsoluteCoordinateFactor/GetPrimaryScreenWidth(), point.Y*AbsoluteCoordinateFactor/GetPrimaryScreenHeight());
		}

		private static double GetPrimaryScreenWidth()
		{
            return NativeMethods.GetSystemMetrics(ScreenWidthIndex);
		}

		private static double GetPrimaryScreenHeight()
		{
            return NativeMethods.GetSystemMetrics(ScreenHeightIndex);
		}
        /// <summary>
        /// Type selects which union member is read: CreateInput sets 0 for mouse and 1 for
        /// keyboard.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct Input
        {
            public uint Type;
            public InputData Data;
        }

        /// <summary>
        /// Both members start at offset 0, so the struct acts as a union. Its size is that of the
        /// larger member, MouseInput, and that is what Marshal.SizeOf(Input) reports.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        private struct InputData
        {
            [FieldOffset(0)]
            public MouseInput Mouse;

            [FieldOffset(0)]
            public KeyboardInput Keyboard;
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct KeyboardInput
        {
            public ushort KeyCode;
            public uint Flags;
        }

        [StructLayout(LayoutKind.Sequential)]
		private struct MouseInput
		{
			public int X;
			public int Y;
			public uint MouseData;
			public uint Flags;
			public uint Time;
			public IntPtr ExtraInfo;
		}

        private static class NativeMethods
        {
            [DllImport("user32.dll")]
            public static extern int GetSystemMetrics(int index);

            [DllImport("user32.dll")]
            public static extern uint SendInput(uint inputsCount, InputDevice.Input[] inputs, int size);
        }
    }
}
