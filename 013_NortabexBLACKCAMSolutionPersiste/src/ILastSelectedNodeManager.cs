/*
 * Uses project options to pick the last selected nodes of an observable tree, and finds a node by
 * path.
 */
namespace Nortabex.BLACKCAMSolution.Persistence;

using System.Collections.Generic;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Nodes;
using Nortabex.BLACKCAMSolution.Persistence.Common;

public interface ILastSelectedNodeManager
{
    List<IObservableNode> GetLastSelectedNodes(ProjectOptions projectOptions, IObservableTree observableTree);

    /// <summary>
    /// Returns null when no node under the given node matches the path.
    /// </summary>
    IObservableNode? GetNodeRecursive(string path, IObservableNode node);
}
