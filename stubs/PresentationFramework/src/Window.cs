// Stand-in for WPF's PresentationFramework under Mono, which has no WPF: only the types that the program's own
// types derive from or constrain to (028's TestWindow, the WPF test bases), so that their assemblies load. WPF does not run here.
[assembly: System.Reflection.AssemblyVersion("4.0.0.0")]

namespace System.Windows
{
    /// <summary>An element of a window's layout.</summary>
    public class FrameworkElement
    {
    }

    /// <summary>A top-level window.</summary>
    public class Window : FrameworkElement
    {
    }
}
