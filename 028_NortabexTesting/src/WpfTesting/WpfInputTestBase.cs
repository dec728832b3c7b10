/*
 * Sends simulated keyboard and mouse input to the WPF application hosted by WpfTestBase. Every
 * input goes through Action, which runs the device call on the application dispatcher and waits
 * 250 ms. Each method then pauses a further InputDelay of 50 ms. Keyboard overloads first require
 * the main window to hold keyboard focus. Click methods first check on the dispatcher that the
 * element returned by the finder exists, is enabled, is hit-test visible and has its center inside
 * the main window, and throw a dedicated nested exception for the first check that fails.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using Nortabex.Annotations;
using JetBrains.Annotations;
using Nortabex.Testing.Enumeration;
using Nortabex.Testing.Extensions;
using Nortabex.Testing.Tools.InputDevices;

namespace Nortabex.Testing.WpfTesting
{
    [PublicAPI]
    public class WpfInputTestBase : WpfTestBase
    {
        /// <summary>
        /// Milliseconds added after each input, on top of the 250 ms wait inside Action.
        /// </summary>
        public const int InputDelay = 50;


        public async Task Send(string text)
        {
            ThrowIfMainWindowDoesNotHaveFocus();
            await Action(() => Keyboard.Send(text));
            await Task.Delay(InputDelay);
        }

        public async Task Send(char key)
        {
            ThrowIfMainWindowDoesNotHaveFocus();
            await Action(() => Keyboard.Send(key));
            await Task.Delay(InputDelay);
        }

        public async Task Send(char key, params VirtualKeyCode[] modifiers)
        {
            ThrowIfMainWindowDoesNotHaveFocus();
            await Action(() => Keyboard.Send(key, modifiers));
            await Task.Delay(InputDelay);
        }

        public async Task Send(VirtualKeyCode key, int times = 1)
        {
            ThrowIfMainWindowDoesNotHaveFocus();
            await Action(() => Keyboard.Send(key, times));
            await Task.Delay(InputDelay);
        }

        public async Task Send(VirtualKeyCode key, params VirtualKeyCode[] modifiers)
        {
            ThrowIfMainWindowDoesNotHaveFocus();
            await Action(() => Keyboard.Send(key, modifiers));
            await Task.Delay(InputDelay);
        }

        /// <summary>
        /// Defaults to (0,0). VerifyAppearance calls it without arguments to park the cursor before
        /// a screenshot.
        /// </summary>
        public async Task MouseMove(int x = 0, int y = 0)
        {
            await Action(() => Mouse.Move(new Point(x, y)));
            await Task.Delay(InputDelay);
        }

        /// <summary>
        /// The finder is called twice, once for the checks and once for the click point, and both
        /// calls run on the dispatcher thread. It must therefore return the element on each call.
        /// </summary>
        public async Task ClickLeft(Func<FrameworkElement> elementFinder)
        {
            // An exception thrown by the checks inside the dispatcher action surfaces when this
            // operation is awaited, so the click is never sent.
            await Action(() => ThrowIfNotClickable(elementFinder));
            await Action(() => Mouse.ClickLeft(elementFinder().GetCenter()));
            await Task.Delay(InputDelay);
        }

        public async Task ClickRight(Func<FrameworkElement> elementFinder)
        {
            await Action(() => ThrowIfNotClickable(elementFinder));
            await Action(() => Mouse.ClickRight(elementFinder().GetCenter()));
            await Task.Delay(InputDelay);
        }

        public async Task AddMouseDoubleClick(Func<FrameworkElement> elementFinder)
        {
            await Action(() => ThrowIfNotClickable(elementFinder));
            await Action(() => Mouse.DoubleClick(elementFinder().GetCenter()));
            await Task.Delay(InputDelay);
        }

        /// <summary>
        /// The checks run in a fixed order, so a null element is reported before a disabled one,
        /// and so on.
        /// </summary>
        private static void ThrowIfNotClickable(Func<FrameworkElement> elementFinder)
        {
            var control = elementFinder();
            if (control == null)
                throw new NotClickableBecauseNullException();
            if (!control.IsEnabled)
                throw new NotClickableBecauseDisabled(control.Name);
            if (!control.IsHitTestVisible)
                throw new NotClickableBecauseNotHitTestVisible(control.Name);
            if (!IsInsideMainWindow(control))
                throw new NotClickableBecauseOutsideTheMainWindow(control.Name);
        }

        /// <summary>
        /// Compares the element's center with the main window's Left, Top and actual size. The
        /// bounds are strict: with Left 100 and ActualWidth 800, the center X must lie strictly
        /// between 100 and 900.
        /// </summary>
        private static bool IsInsideMainWindow(FrameworkElement element)
        {
            Point elementCenter = element.GetCenter();
            var mainWindowPosition = new Point(Application.Current.MainWindow.Left, Application.Current.MainWindow.Top);
            return elementCenter.X > mainWindowPosition.X && elementCenter.X < mainWindowPosition.X + Application.Current.MainWindow.ActualWidth
                   && elementCenter.Y > mainWindowPosition.Y && elementCenter.Y < mainWindowPosition.Y + Application.Current.MainWindow.ActualHeight;
        }

        #region NotClickable Exceptions

        [Serializable]
        protected class NotClickableBecauseNullException : Exception
        {
            public NotClickableBecauseNullException() { }
        }

        [Serializable]
        protected class NotClickableBecauseDisabled : Exception
        {
            public NotClickableBecauseDisabled(string message) : base(message) { }
        }

        [Serializable]
        protected class NotClickableBecauseNotHitTestVisible : Exception
        {
            public NotClickableBecauseNotHitTestVisible(string message) : base(message) { }
        }

        [Serializable]
        protected class NotClickableBecauseOutsideTheMainWindow : Exception
        {
            public NotClickableBecauseOutsideTheMainWindow(string message) : base(message) { }
        }

        #endregion NotClickable Exceptions
    }
}
