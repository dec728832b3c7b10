/*
 * Adds, removes and locates tree nodes; removal takes no argument and acts on the selection.
 */
using Nortabex.EvdaRix.Common.Nodes;

namespace Nortabex.EvdaRix.Common
{
    public interface INodeManager
    {
        void RemoveSelected();
        void AddAnalysisNode(IObservableNode node);
        void Add(IObservableNode parent, IObservableNode node);
        string GetNodePath(IObservableNode node);
    }
}
