// Stand-in for WPF's PresentationCore under Mono, which has no WPF: only the types that the
// signatures of the program's non-UI classes (nodes and panel items) name, so that they load.
[assembly: System.Reflection.AssemblyVersion("4.0.0.0")]

namespace System.Windows
{
    /// <summary>Whether an element is shown, hidden but laid out, or left out of the layout.</summary>
    public enum Visibility
    {
        Visible,
        Hidden,
        Collapsed
    }
}
