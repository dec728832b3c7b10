/*
 * Edits the project tree held by an IObservableTree. Add links a node under a parent and
 * RemoveSelected unlinks the selected node. After each edit the parent's Children change is raised
 * and the tree is marked as changed. Children lists are replaced by new lists built with LINQ
 * rather than changed in place. GetNodePath joins the labels from the top node down with
 * Path.Combine.
 */
using System.IO;
using System.Linq;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Nodes;

namespace Nortabex.BLACKCAMSolution.Core
{
    /// <summary>
    /// Adds nodes to and removes them from the project tree, keeping Parent and Children consistent.
    /// </summary>
    public class NodeManager : INodeManager
    {
        public NodeManager(IObservableTree observableTree)
        {
            ObservableTree = observableTree;
        }

        private IObservableTree ObservableTree { get; }

        public void RemoveSelected()
        {
            var node = ObservableTree.SelectedNode;
            // A null selection stops here, and so does a node with no parent, such as a root,
            // which is left in place.
            if (node?.Parent == null)
                return;
            var parent = node.Parent;
            parent.Children = parent.Children.Where(x => x != node).ToList();
            node.Parent = null;
            // Selection moves to the parent, so SelectedNode does not keep pointing at the node
            // just unlinked.
            ObservableTree.SelectedNode = parent;
            ObservableTree.RaiseChildrenChanged(parent);
            ObservableTree.SetItemsChanged(true);
        }

        /// <summary>
        /// The node goes under the analysis container of the designer that holds the current
        /// selection, so something inside a designer must be selected first.
        /// </summary>
        public void AddAnalysisNode(IObservableNode node) => Add(ObservableTree.GetAnalysisContainer(), node);

        public void Add(IObservableNode parent, IObservableNode node, bool deselectSelectedNode = true)
        {
            node.Parent = parent;
            parent.Children = parent.Children.Concat(new[] { node }).ToList();
            parent.IsExpanded = true;

            // With deselectSelectedNode false, the old selection and the new node's IsSelected are
            // left as they were.
            if (deselectSelectedNode)
            {
                if (ObservableTree.SelectedNode != null)
                    ObservableTree.SelectedNode.IsSelected = false;
                node.IsSelected = true;
                ObservableTree.SelectedNode = node;
            }

            ObservableTree.RaiseChildrenChanged(parent);
            ObservableTree.SetItemsChanged(true);
        }

        /// <summary>
        /// The labels from the root down to the node, as LastSelectedNodeManager reads them back.
        /// </summary>
        public string GetNodePath(IObservableNode node) =>
            node.Parent == null ? node.Label : Path.Combine(GetNodePath(node.Parent), node.Label);
    }
}
