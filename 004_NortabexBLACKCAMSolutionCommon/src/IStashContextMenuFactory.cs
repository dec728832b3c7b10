/*
 * Creates the stash context menu without taking any inputs.
 */
using Nortabex.Wpf.Common;

namespace Nortabex.BLACKCAMSolution.Common
{
    public interface IStashContextMenuFactory
    {
        IContextMenu CreateContextMenu();
    }
}
