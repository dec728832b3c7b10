/*
 * Returns a duplicate of the given node.
 */
using Nortabex.EvdaRix.Common.Nodes;

namespace Nortabex.EvdaRix.Common
{
    public interface IObservableNodeDuplicator
    {
        IObservableNode Duplicate(IObservableNode node);
    }
}
