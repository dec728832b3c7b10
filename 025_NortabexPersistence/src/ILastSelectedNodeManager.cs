/*
 * Gets previously selected nodes of an observable tree from project options, and finds a node by a
 * path string, starting from a given node.
 */
using Nortabex.EvdaRix.Common;
using Nortabex.EvdaRix.Common.Nodes;
using Nortabex.EvdaRix.Persistence.Common;
using System.Collections.Generic;

namespace Nortabex.Persistence
{
    public interface ILastSelectedNodeManager
    {
        List<IObservableNode> GetLastSelectedNodes(ProjectOptions projectOptions, IObservableTree observableTree);

        IObservableNode GetNodeRecursive(string path, IObservableNode node);
    }
}
