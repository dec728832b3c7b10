namespace Nortabex.Wpf.Common
{
    /// <summary>
    /// The context menu of a node or a panel item.
    /// </summary>
    public interface IContextMenu
    {
    }
}
