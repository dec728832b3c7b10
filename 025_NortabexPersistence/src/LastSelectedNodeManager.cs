/*
 * Restores two remembered selections of a project, one in the workpiece tree and one in the tools
 * tree, from ProjectOptions.LastSelectedNodePaths. Each path is split on the platform directory
 * separator and matched label by label against child nodes of an IObservableTree root. After the
 * lookup, program and roughing-mode state on the found node's parent can redirect the result to a
 * child at a fixed index. The returned list holds the workpiece result first and the tools result
 * second.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

using Nortabex.EvdaRix.Common;
using Nortabex.EvdaRix.Common.Nodes;
using Nortabex.EvdaRix.Persistence.Common;

namespace Nortabex.Persistence
{
    public class LastSelectedNodeManager : ILastSelectedNodeManager
    {
        public List<IObservableNode> GetLastSelectedNodes(ProjectOptions projectOptions, IObservableTree observableTree)
        {
            IObservableNode LastNodeFromWorkpiece()
            {
                // GetNode drops the first label of the path before searching, so that label stands
                // for the root itself; a node that is not found falls back to WorkpiecesRoot.
                var workpiece = GetNode(projectOptions.LastSelectedNodePaths[0], observableTree.WorkpiecesRoot);
                if (!(workpiece?.Parent is IMultipleProgramsNode multipleProgramsNode))
                    return workpiece ?? observableTree.WorkpiecesRoot;

                // With a program index above zero, the parent's third child is returned, whichever
                // child the path named.
                if (multipleProgramsNode.SelectedProgramIndex > 0)
                    workpiece = multipleProgramsNode.Children[2];
                return workpiece ?? observableTree.WorkpiecesRoot;
            }
            IObservableNode LastNodeFromTools()
            {
                // The first label is dropped here and GetNode drops another, so "Tools\Wheels\W1"
                // ends up searching for "W1" under each tool group.
                var toolPath = GetRemainingPathAndLabel(projectOptions.LastSelectedNodePaths[1]).remainingPath;
                // The two tool groups are searched in order; if neither holds the path, the first
                // group node itself is used.
                var toolNode = GetNode(toolPath, observableTree.ToolsRoot.Children[0]) ??
                               GetNode(toolPath, observableTree.ToolsRoot.Children[1]) ??
                               observableTree.ToolsRoot.Children[0];

                if (!(toolNode?.Parent is IRoughingModeDesignerNode parentNode))
                    return toolNode;


                // In roughing mode the first and second children map to the fourth and fifth.
                // Outside it, the second child maps to the third when a program index above zero
                // is selected.
                if (parentNode.IsInRoughingMode)
                {
                    if (parentNode.Children[0] == toolNode)
                        toolNode = parentNode.Children[3];

                    if (parentNode.Children[1] == toolNode)
                        toolNode = parentNode.Children[4];
                }
                else if (parentNode.Children[1] == toolNode && parentNode.SelectedProgramIndex > 0)
                    toolNode = parentNode.Children[2];
                return toolNode;
            }

            return new List<IObservableNode>
            {
                LastNodeFromWorkpiece(),
                LastNodeFromTools()
            };
        }

        public IObservableNode GetNodeRecursive(string path, IObservableNode node)
        {
            // Each pass consumes one label and descends to the child carrying it; an empty path
            // returns the starting node, and any unmatched label returns null.
            while (path != string.Empty)
            {
                (var newPath, string currentLabel) = GetRemainingPathAndLabel(path);
                if (node.Children.All(x => x.Label != currentLabel))
                {
                    return null;
                }
                // With duplicate labels among siblings, the first matching child wins.
                var newNode = node.Children.Where(x => x.Label == currentLabel).ToList().First();
                path = newPath;
                node = newNode;
            }
            return node;
        }

        private IObservableNode GetNode(string path, IObservableNode node)
        {
            (string remainingPath, string _) = GetRemainingPathAndLabel(path);
            return GetNodeRecursive(remainingPath, node);
        }

        private (string remainingPath, string label) GetRemainingPathAndLabel(string oldPath)
        {
            var remainingPath = oldPath;
            string currentLabel;
            // For example, "A\B\C" yields label "A" and remaining "B\C"; a path without separators
            // becomes the label with an empty remainder.
            if (remainingPath.Contains(Path.DirectorySeparatorChar))
            {
                currentLabel = remainingPath.Split(Path.DirectorySeparatorChar).ToList()[0];
                remainingPath = remainingPath.Replace(currentLabel + Path.DirectorySeparatorChar, string.Empty);
            }
            else
            {
                currentLabel = remainingPath;
                remainingPath = string.Empty;
            }
            return (remainingPath, currentLabel);
        }
    }
}
