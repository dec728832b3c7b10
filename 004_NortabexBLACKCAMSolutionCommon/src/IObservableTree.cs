/*
 * Central model of the node tree. It holds the roots for workpieces, tools, dressers and wheels,
 * the selected node and the last selected nodes, and raises change events. Lock, Release and reset
 * helpers sit beside label uniqueness checks and queries for the analysis container, the current
 * out-of-round designer node, the nodes using a node, the diagram animator and program
 * availability.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Nortabex.Annotations;
using Nortabex.BLACKCAMSolution.Common.Nodes;
using Nortabex.EventHandling;

namespace Nortabex.BLACKCAMSolution.Common
{
    [ExcludedFromCodeAnalysis]
    public interface IObservableTree : IObservable, INotifyPropertyChanged
    {
        /// <summary>
        /// Both events carry a string: RaiseSelectedNodeNameChanged takes the old name and
        /// RaiseImportNameChanged takes the new one.
        /// </summary>
        event EventHandler<string> SelectedNodeNameChanged;
        event EventHandler<string> ImportNameChanged;

        IObservableNode SelectedNode { get; set; }
        IRootNode WorkpiecesRoot { get; set; }
        IRootNode ToolsRoot { get; set; }
        IObservableNode DressersRoot { get; set; }
        IObservableNode WheelsRoot { get; set; }
        IList<IObservableNode> LastSelectedNodes { get; set; }

        void Reset();
        void Lock();
        void Release();
        void ResetRoots();
        void RaiseSelectedNodeNameChanged(string oldName);
        void RaiseImportNameChanged(string newName);
        void RaiseChildrenChanged(IObservableNode node);

        bool IsUniqueLabel(string label, IObservableNode node);
        string GetUniqueLabel(string label, IObservableNode node = null);
        IObservableNode GetAnalysisContainer();
        IOutOfRoundWorkpieceDesignerNode GetCurrentOutOfRoundWorkpieceDesignerNode();
        IEnumerable<IObservableNode> GetUsingNodes(IObservableNode node);
        void SelectChildren(IEnumerable<IObservableNode> sourceChildren, ICollection<IObservableNode> result, bool addOwn = false);
        IObservableNode GetSelectedNodeRootParent();
        INcAnimator GetDiagramAnimator();
        bool IsProgramAvailable();
        void SetItemsChanged(bool value);
    }
}
