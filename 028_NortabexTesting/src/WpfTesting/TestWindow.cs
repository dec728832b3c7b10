using System.Windows;
using System.Windows.Controls;

namespace Nortabex.Testing.WpfTesting
{
    /// <summary>The window that the WPF test bases show; the element under test goes into its grid.</summary>
    public class TestWindow : Window
    {
        public TestWindow()
        {
            Content = new Grid();
        }

        public Grid TestGrid => (Grid)Content;

        /// <summary>Removes the elements of the last test.</summary>
        public void Cleanup()
        {
            TestGrid.Children.Clear();
        }
    }
}
