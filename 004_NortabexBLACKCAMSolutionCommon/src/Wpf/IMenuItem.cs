namespace Nortabex.Wpf.Common
{
    /// <summary>
    /// An entry of a context menu.
    /// </summary>
    public interface IMenuItem
    {
    }
}
