/*
 * Owns the project tree's roots and selection, and answers queries over the tree. AllNodes gathers
 * every node below WorkpiecesRoot and ToolsRoot through SelectChildren, then drops the roots with
 * IsRoot. RootParent finds the designer holding a node by climbing until the parent is a root. A
 * lock counter set by Lock and Release holds back Children notifications while the tree is
 * rebuilt. ItemsChanged records that the tree was edited.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Nodes;
using Nortabex.EventHandling;
using Nortabex.Localization;
using Nortabex.Visualization.Common;

namespace Nortabex.BLACKCAMSolution.Core
{
    /// <summary>
    /// The project tree: the workpieces root, and the tools root holding the dressers and wheels roots.
    /// </summary>
    public class ObservableTree : Observable, IObservableTree
    {
        /// <summary>
        /// Count of open Lock calls; RaiseChildrenChanged raises nothing while it is not zero, so
        /// each Lock needs a matching Release.
        /// </summary>
        private int locks;

        public ObservableTree(ILocalizer localizer)
        {
            Localizer = localizer;
            ResetRoots();
        }

        public event EventHandler<string> SelectedNodeNameChanged;
        public event EventHandler<string> ImportNameChanged;

        private ILocalizer Localizer { get; }

        public IObservableNode SelectedNode { get => Get<IObservableNode>(); set => Set(value); }
        public IRootNode WorkpiecesRoot { get => Get<IRootNode>(); set => Set(value); }
        public IRootNode ToolsRoot { get => Get<IRootNode>(); set => Set(value); }
        public IObservableNode DressersRoot { get => Get<IObservableNode>(); set => Set(value); }
        public IObservableNode WheelsRoot { get => Get<IObservableNode>(); set => Set(value); }
        public IList<IObservableNode> LastSelectedNodes { get => Get<IList<IObservableNode>>(); set => Set(value); }
        public bool ItemsChanged { get => Get<bool>(); private set => Set(value); }

        public void Reset()
        {
            // Empties the three roots that hold nodes but keeps the root objects themselves, so
            // references to them stay valid and ToolsRoot keeps its two children.
            new[] { WorkpiecesRoot, DressersRoot, WheelsRoot }.ToList().ForEach(x => x.Children = new List<IObservableNode>());
            SelectedNode = null;
            LastSelectedNodes = new List<IObservableNode>();
            SetItemsChanged(false);
        }

        public void ResetRoots()
        {
            WorkpiecesRoot = new RootNode(Localizer.Localize("label.Workpieces"));
            ToolsRoot = new RootNode(Localizer.Localize("label.Tools"));
            // DressersRoot and WheelsRoot get ToolsRoot as parent and are its only children;
            // IsRoot and RootParent stop climbing at these nodes.
            DressersRoot = new ObservableNode(Localizer.Localize("label.Dressers")) { Parent = ToolsRoot };
            WheelsRoot = new ObservableNode(Localizer.Localize("label.Wheels")) { Parent = ToolsRoot };
            ToolsRoot.Children = new List<IObservableNode> { DressersRoot, WheelsRoot };
            LastSelectedNodes = new List<IObservableNode>();
        }

        public void Lock() => locks++;

        public void Release()
        {
            locks--;
            // Raises a Children change for null rather than a specific node, and only once the
            // count is back at zero; with nested locks only the outermost Release notifies.
            RaiseChildrenChanged(null);
        }

        public void RaiseSelectedNodeNameChanged(string oldName) => SelectedNodeNameChanged?.Invoke(this, oldName);

        public void RaiseImportNameChanged(string newName) => ImportNameChanged?.Invoke(this, newName);

        public void RaiseChildrenChanged(IObservableNode node)
        {
            if (locks == 0)
                RaisePropertyChanged(node, nameof(IObservableNode.Children));
        }

        /// <summary>
        /// A label is unique when no other node below the roots carries it; the node passed in is
        /// skipped so it can keep its own label, and root labels are never compared.
        /// </summary>
        public bool IsUniqueLabel(string label, IObservableNode node) =>
            AllNodes().All(x => x == node || x.Label != label);

        public string GetUniqueLabel(string label, IObservableNode node = null)
        {
            var unique = label;
            // Numbering starts at 2: with "Wheel" and "Wheel (2)" taken, the loop tries "Wheel
            // (2)", then "Wheel (3)", and returns that.
            for (var i = 2; !IsUniqueLabel(unique, node); i++)
                unique = $"{label} ({i})";
            return unique;
        }

        /// <summary>
        /// Null when nothing is selected or no designer holds the selection, otherwise the first
        /// child of that designer that is an analysis container, or null if it has none.
        /// </summary>
        public IObservableNode GetAnalysisContainer() =>
            GetSelectedNodeRootParent()?.Children.FirstOrDefault(x => x is IAnalysisContainerNode);

        public IOutOfRoundWorkpieceDesignerNode GetCurrentOutOfRoundWorkpieceDesignerNode() =>
            GetSelectedNodeRootParent() as IOutOfRoundWorkpieceDesignerNode;

        /// <summary>
        /// The nodes that use another are named by the choices in their panels, which no job of
        /// this program reads.
        /// </summary>
        public IEnumerable<IObservableNode> GetUsingNodes(IObservableNode node) => throw new NotSupportedException("No job of this program deletes nodes.");

        /// <summary>
        /// Depth first, each parent before its children; the top-level items of sourceChildren are
        /// added only when addOwn is true, while all deeper nodes are added in any case.
        /// </summary>
        public void SelectChildren(IEnumerable<IObservableNode> sourceChildren, ICollection<IObservableNode> result, bool addOwn = false)
        {
            foreach (var child in sourceChildren)
            {
                if (addOwn)
                    result.Add(child);
                SelectChildren(child.Children, result, true);
            }
        }

        public IObservableNode GetSelectedNodeRootParent() => SelectedNode == null ? null : RootParent(SelectedNode);

        public INcAnimator GetDiagramAnimator() => (SelectedNode as IProgramNode)?.DiagramAnimator;

        /// <summary>
        /// The diagram a view shows: that of the selected node's designer, else of the first designer; null with none.
        /// </summary>
        public IDiagram GetDesignerDiagram() =>
            ((GetSelectedNodeRootParent() ?? AllNodes().FirstOrDefault(x => IsRoot(x.Parent))) as IDisplayableNode)?.Diagram;

        /// <summary>
        /// True once any program node in the tree holds NC code that is neither null nor empty.
        /// </summary>
        public bool IsProgramAvailable() => AllNodes().OfType<IProgramNode>().Any(x => !string.IsNullOrEmpty(x.NcCode));

        public void SetItemsChanged(bool value) => ItemsChanged = value;

        /// <summary>
        /// The designer node that holds the node: the ancestor whose parent is one of the roots.
        /// </summary>
        private IObservableNode RootParent(IObservableNode node)
        {
            // Climbs until the parent is null or a root; a null input and a root itself both give
            // null, and a node outside the roots gives its topmost ancestor.
            while (node?.Parent != null && !IsRoot(node.Parent))
                node = node.Parent;
            return node != null && IsRoot(node) ? null : node;
        }

        /// <summary>
        /// WorkpiecesRoot and ToolsRoot count as roots by type, DressersRoot and WheelsRoot by
        /// reference.
        /// </summary>
        private bool IsRoot(IObservableNode node) => node is IRootNode || node == DressersRoot || node == WheelsRoot;

        private IEnumerable<IObservableNode> AllNodes()
        {
            var nodes = new List<IObservableNode>();
            // WorkpiecesRoot and ToolsRoot are left out because addOwn is false, and the filter
            // then drops DressersRoot and WheelsRoot.
            SelectChildren(new IObservableNode[] { WorkpiecesRoot, ToolsRoot }, nodes);
            return nodes.Where(x => !IsRoot(x));
        }
    }
}
