/*
 * Restores two selected tree nodes from saved paths. LastSelectedNodePaths[0] is resolved under
 * the workpieces root, and LastSelectedNodePaths[1] under the first two tool roots. Each path is
 * split into labels at the platform directory separator and matched one child level at a time.
 * GetLastSelectedNodes stores the options and tree in properties that the lookups read, so it must
 * run first. Some results are then swapped for a sibling by child index, depending on program or
 * roughing-mode state, and a failed lookup falls back to a root node.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Nodes;
using Nortabex.BLACKCAMSolution.Persistence.Common;

namespace Nortabex.BLACKCAMSolution.Persistence
{
    /// <inheritdoc />
    public class LastSelectedNodeManager : ILastSelectedNodeManager
    {
        /// <inheritdoc />
        public ProjectOptions ProjectOptions { get; set; }

        /// <inheritdoc />
        public IObservableTree ObservableTree { get; set; }

        /// <inheritdoc />
        public List<IObservableNode> GetLastSelectedNodes(ProjectOptions projectOptions, IObservableTree observableTree)
        {
            ProjectOptions = projectOptions;
            ObservableTree = observableTree;
            return new List<IObservableNode> { LastNodeFromWorkpiece(), LastNodeFromTools() };
        }

        /// <summary>
        /// Descends one level for each leading label, taking the first child with a matching Label.
        /// It returns null as soon as a label has no match, and returns node itself for an empty
        /// path.
        /// </summary>
        [ExcludedFromCodeAnalysis]
        public IObservableNode GetNodeRecursive(string path, IObservableNode node)
        {
            while (path != string.Empty)
            {
                var labelAndPath = GetRemainingPathAndLabel(path);
                if (node.Children.All(x => x.Label != labelAndPath.Item2))
                {
                    return null;
                }

                node = node.Children.Where(x => x.Label == labelAndPath.Item2).ToList().First();
                path = labelAndPath.Item1;
            }

            return node;
        }

        /// <summary>
        /// The first label of the workpiece path is skipped. Under a multiple-programs parent with
        /// SelectedProgramIndex above 0, the parent's third child replaces the match, and with no
        /// match the workpieces root is returned.
        /// </summary>
        private IObservableNode LastNodeFromWorkpiece()
        {
            var lastNode = this.GetNode(this.ProjectOptions.LastSelectedNodePaths[0], this.ObservableTree.WorkpiecesRoot);
            if (lastNode?.Parent is IMultipleProgramsNode { SelectedProgramIndex: > 0 } parent)
            {
                lastNode = parent.Children[2];
            }

            return lastNode ?? this.ObservableTree.WorkpiecesRoot;
        }

        [ExcludedFromCodeAnalysis]
        private IObservableNode LastNodeFromTools()
        {
            // Two leading labels are dropped, one here and one in GetNode, and the rest is tried
            // under tool root child 0 and then child 1; if neither matches, child 0 itself is
            // used.
            var node1 = this.GetNode(
                GetRemainingPathAndLabel(this.ProjectOptions.LastSelectedNodePaths[1]).Item1,
                this.ObservableTree.ToolsRoot.Children[0]);
            var node2 = this.GetNode(
                GetRemainingPathAndLabel(this.ProjectOptions.LastSelectedNodePaths[1]).Item1,
                this.ObservableTree.ToolsRoot.Children[1]);

            var lastNode = node1 ?? node2 ?? this.ObservableTree.ToolsRoot.Children[0];
            // In roughing mode, children 0 and 1 map to children 3 and 4; otherwise child 1 maps
            // to child 2 when a program above index 0 is selected.
            if (lastNode?.Parent is IRoughingModeDesignerNode parent)
            {
                if (parent.IsInRoughingMode)
                {
                    if (parent.Children[0] == lastNode)
                    {
                        return parent.Children[3];
                    }

                    if (parent.Children[1] == lastNode)
                    {
                        return parent.Children[4];
                    }
                }
                else if (parent.Children[1] == lastNode && parent.SelectedProgramIndex > 0)
                {
                    return parent.Children[2];
                }
            }

            return lastNode;
        }

        private IObservableNode GetNode(string path, IObservableNode node)
        {
            var labelAndPath = GetRemainingPathAndLabel(path);
            return this.GetNodeRecursive(labelAndPath.Item1, node);
        }

        /// <summary>
        /// Splits off the first label: with \ as separator, "A\B\C" gives ("B\C", "A"), and a path
        /// without a separator gives an empty remaining path plus the whole string as label.
        /// </summary>
        [ExcludedFromCodeAnalysis]
        private static (string, string) GetRemainingPathAndLabel(string oldPath)
        {
            string newLabel;
            string newPath = oldPath;
            if (newPath.Contains(Path.DirectorySeparatorChar))
            {
                newLabel = newPath.Split(Path.DirectorySeparatorChar).ToList()[0];
                newPath = newPath.Substring(newLabel.Length + 1);
            }
            else
            {
                newLabel = newPath;
                newPath = string.Empty;
            }

            return (newPath, newLabel);
        }
    }
}
