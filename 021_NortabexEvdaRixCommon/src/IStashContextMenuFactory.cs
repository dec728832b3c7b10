/*
 * Creates one context menu, with no input from the caller.
 */
using Nortabex.Wpf.Common;

namespace Nortabex.EvdaRix.Common
{
    public interface IStashContextMenuFactory
    {
        IContextMenu CreateContextMenu();
    }
}
