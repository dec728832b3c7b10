/*
 * Hosts WPF controls for NUnit UI tests in one shared Application and TestWindow. The constructor
 * starts a background STA thread that either reuses the existing application's window or creates
 * the window and Application and then runs a dispatcher loop. It then polls until both exist and
 * activates the window. Because _testWindow and the Application are static, all fixtures in the
 * process share them. Test code touches WPF objects only through Application.Current.Dispatcher.
 * AddControl places an element in TestGrid and waits until it is found and laid out, and Cleanup
 * empties the window after each test.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;
using Nortabex.Annotations;
using JetBrains.Annotations;
using Nortabex.Wpf.Core.Extensions;
using NUnit.Framework;

namespace Nortabex.Testing.WpfTesting
{
    [PublicAPI]
    [Category("NeedsActiveDesktop")]
    [Apartment(ApartmentState.STA)]
    public class WpfTestBase
    {
        private static TestWindow _testWindow;


        public WpfTestBase()
        {
            // The thread is started without being joined, so the poll that follows is what waits
            // for initialization.
            RunInSeparateStaThread(SetUpApplication);
            ThrowIfApplicationWasNotInitialized();
            // Activation is meant to give the window keyboard focus, which Setup requires before
            // every test.
            Application.Current.Dispatcher.Invoke(() => Application.Current.MainWindow.Activate());
        }

        protected FrameworkElement ElementUnderTest { get; private set; }


        [SetUp]
        public virtual void Setup()
        {
            ThrowIfMainWindowDoesNotHaveFocus();
        }

        [TearDown]
        public virtual async Task Cleanup()
        {
            ElementUnderTest = null;
            await Application.Current.Dispatcher.InvokeAsync(() => _testWindow.Cleanup());
        }

        public async Task Action(Action action)
        {
            await Application.Current.Dispatcher.InvokeAsync(action);
            // The fixed 250 ms pause gives layout and rendering time to follow the action.
            await Task.Delay(TimeSpan.FromMilliseconds(250));
        }

        /// <summary>
        /// Evaluates the condition on the dispatcher every 50 ms. It throws TimeoutException only
        /// once the timeout in milliseconds has passed with the condition still false, using
        /// messageCreator's text or an empty message.
        /// </summary>
        public async Task AssertCondition(Func<bool> condition, int timeout = 1000, Func<string> messageCreator = null)
        {
            var expiration = DateTime.UtcNow + TimeSpan.FromMilliseconds(timeout);
            while (!await Application.Current.Dispatcher.InvokeAsync(condition))
            {
                if (expiration < DateTime.UtcNow)
                    throw new TimeoutException(messageCreator != null ? messageCreator() : string.Empty);

                await Task.Delay(50);
            }
        }

        public TControl FindControl<TControl>(string name = "") where TControl : FrameworkElement
        {
            return
                Application.Current.Dispatcher.Invoke(
                    () => _testWindow.TestGrid.GetChild<TControl>(name));
        }

        public TControl FindControlOrNull<TControl>(string name = "") where TControl : FrameworkElement
        {
            return
                Application.Current.Dispatcher.Invoke(
                    () => _testWindow.TestGrid.GetChildOrNull<TControl>(name));
        }

        public async Task AddControl<T>(Func<T> creator) where T : FrameworkElement
        {
            // The creator runs on the dispatcher thread, so the control is constructed on the
            // thread that owns the window.
            await Application.Current.Dispatcher.InvokeAsync(() =>
            {
                ElementUnderTest = creator();
                _testWindow.TestGrid.Children.Add(ElementUnderTest);
            });

            await AssertElementLoaded<T>();
        }

        [Serializable]
        protected class ElementUnderTestNullException : Exception
        {
            public ElementUnderTestNullException(string message) : base(message)
            {

            }
        }

        [Serializable]
        private class TestWindowNullException : Exception
        {
            public TestWindowNullException()
            {

            }
        }

        [Serializable]
        private class TestApplicationDoesNotHaveFocus : Exception
        {
            public TestApplicationDoesNotHaveFocus()
            {
            }
        }

        protected static void ThrowIfMainWindowDoesNotHaveFocus()
        {
            if (!Application.Current.Dispatcher.Invoke(() => Application.Current.MainWindow.IsKeyboardFocusWithin))
                throw new TestApplicationDoesNotHaveFocus();
        }

        private static void SetUpApplication()
        {
            if (Application.Current != null)
            {
                // Reuses the window from an earlier fixture. The cast throws if the main window is
                // not a TestWindow.
                Application.Current.Dispatcher.Invoke(() => _testWindow = (TestWindow)Application.Current.MainWindow);
            }
            else
            {
                CreateTestWindow();
                // The window is created first so CreateApplication can assign it as MainWindow.
                CreateApplication();
            }
        }

        private static void CreateApplication()
        {
            var app = new Application();
            app.MainWindow = _testWindow;
            // A frame whose Continue flag is never cleared keeps this thread running the message
            // loop. That loop is what processes the Invoke calls made from test threads.
            Dispatcher.PushFrame(new DispatcherFrame());
        }

        private static void CreateTestWindow()
        {
            _testWindow = new TestWindow();
            _testWindow.Show();
        }

        private async Task AssertElementLoaded<T>() where T : FrameworkElement
        {
            // The element must be found by its Name inside TestGrid and then have a nonzero
            // laid-out size, with each step waiting up to 1000 ms.
            await AssertCondition(() => ElementUnderTest != null && FindControlOrNull<T>(ElementUnderTest.Name) != null, 1000,
                () => "ElementUnderTest is null.");
            await AssertCondition(() => ElementUnderTest.ActualHeight > 0 && ElementUnderTest.ActualWidth > 0, 1000,
                () => "ElementUnderTest could not be loaded.");
            await Task.Delay(250); // Needed for animations etc...
        }

        private static void RunInSeparateStaThread(Action action)
        {
            var thread = new Thread(() => { action(); })
            {
                // A background thread does not keep the process alive after the tests finish.
                IsBackground = true
            };

            thread.SetApartmentState(ApartmentState.STA);

            thread.Start();
        }

        private static void ThrowIfApplicationWasNotInitialized()
        {
            int timesTriedToCreate = 0;
            // Waits at most 10 times 500 ms, about five seconds, for the application and window to
            // appear.
            while ((Application.Current == null || _testWindow == null) && timesTriedToCreate < 10)
            {
                Task.Delay(TimeSpan.FromMilliseconds(500)).Wait();
                timesTriedToCreate += 1;
            }

            if (timesTriedToCreate == 10)
                throw new TestWindowNullException();
        }
    }
}
