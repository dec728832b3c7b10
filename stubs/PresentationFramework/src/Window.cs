// Stand-in for WPF's PresentationFramework under Mono, which has no WPF: only the base types that the
// program's own types derive from (028's TestWindow), so that their assemblies load. WPF does not run here.
[assembly: System.Reflection.AssemblyVersion("4.0.0.0")]

namespace System.Windows
{
    /// <summary>A top-level window.</summary>
    public class Window
    {
    }
}
