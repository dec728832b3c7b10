/*
 * The observable model of the node tree. It holds the selected node and the history of last
 * selected nodes, the workpiece and tool roots, and the dresser and wheel subtrees. It raises
 * events when the selected node's name or the import name changes.
 */
using System;
using System.Collections.Generic;
using Nortabex.Annotations;
using Nortabex.EventHandling;
using Nortabex.EvdaRix.Common.Nodes;

namespace Nortabex.EvdaRix.Common
{
    [ExcludedFromCodeAnalysis]
    public interface IObservableTree : IObservable
    {
        event EventHandler<string> SelectedNodeNameChanged;
        event EventHandler<string> ImportNameChanged;

        IObservableNode SelectedNode { get; set; }
        IRootNode WorkpiecesRoot { get; set; }
        IRootNode ToolsRoot { get; set; }
        IObservableNode DressersRoot { get; set; }
        IObservableNode WheelsRoot { get; set; }

        IList<IObservableNode> LastSelectedNodes { get; set; }

        void Reset();
        /// <summary>
        /// Lock and Release form a pair, and the implementation decides what each one does.
        /// </summary>
        void Lock();
        void Release();
        void ResetRoots();
        void RaiseSelectedNodeNameChanged(string oldName);
        void RaiseImportNameChanged(string newName);
        void RaiseChildrenChanged(IObservableNode node);
        /// <summary>
        /// IsUniqueLabel requires the node being named, while GetUniqueLabel makes it optional.
        /// </summary>
        bool IsUniqueLabel(string label, IObservableNode node);
        string GetUniqueLabel(string label, IObservableNode node = null);
        IObservableNode GetAnalysisContainer();
        IOutOfRoundWorkpieceDesignerNode GetCurrentOutOfRoundWorkpieceDesignerNode();
        IEnumerable<IObservableNode> GetUsingNodes(IObservableNode node);
        /// <summary>
        /// Adds the matches to result, a collection the caller supplies; addOwn defaults to false.
        /// </summary>
        void SelectChildren(IEnumerable<IObservableNode> sourceChildren, ICollection<IObservableNode> result, bool addOwn = false);
        IObservableNode GetSelectedNodeRootParent();
        /// <summary>
        /// Also exposed per node through IProgramNode.DiagramAnimator.
        /// </summary>
        INcAnimator GetDiagramAnimator();
        bool IsProgramAvailable();
    }
}
