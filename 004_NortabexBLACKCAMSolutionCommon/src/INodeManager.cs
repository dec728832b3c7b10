/*
 * Adds analysis nodes and children under a parent, with deselectSelectedNode defaulting to true,
 * removes the selection, and builds a node's path string.
 */
using Nortabex.BLACKCAMSolution.Common.Nodes;

namespace Nortabex.BLACKCAMSolution.Common
{
    public interface INodeManager
    {
        void RemoveSelected();
        void AddAnalysisNode(IObservableNode node);
        void Add(IObservableNode parent, IObservableNode node, bool deselectSelectedNode = true);
        string GetNodePath(IObservableNode node);
    }
}
