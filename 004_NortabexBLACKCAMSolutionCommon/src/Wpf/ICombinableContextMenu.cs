namespace Nortabex.Wpf.Common
{
    /// <summary>
    /// A context menu whose entries can be joined with those of another menu.
    /// </summary>
    public interface ICombinableContextMenu : IContextMenu
    {
    }
}
