/*
 * Returns a duplicate of a given observable node; IContextMenuFactory holds one as a settable
 * property.
 */
using Nortabex.BLACKCAMSolution.Common.Nodes;

namespace Nortabex.BLACKCAMSolution.Common
{
    public interface IObservableNodeDuplicator
    {
        IObservableNode Duplicate(IObservableNode node);
    }
}
