/*
 * Base node of the project tree. Each value is stored through the Observable Get and Set pair, so
 * views are told of changes. Parent and Children are separate links that callers must keep in
 * step.
 */
using System.Collections.Generic;
using System.Windows;
using Nortabex.BLACKCAMSolution.Common.Nodes;
using Nortabex.EventHandling;
using Nortabex.Wpf.Common;

namespace Nortabex.BLACKCAMSolution.Core
{
    /// <summary>
    /// A node of the project tree; its values are observable by views.
    /// </summary>
    public class ObservableNode : Observable, IObservableNode
    {
        public ObservableNode(string label)
        {
            Label = label;
            // A new node starts enabled with an empty child list, so Children is not null unless a
            // caller sets it so.
            IsEnabled = true;
            Children = new List<IObservableNode>();
        }

        public bool IsReadOnly { get => Get<bool>(); set => Set(value); }
        public bool IsSelected { get => Get<bool>(); set => Set(value); }
        public bool IsEnabled { get => Get<bool>(); set => Set(value); }
        public bool IsExpanded { get => Get<bool>(); set => Set(value); }
        public Visibility Visibility { get => Get<Visibility>(); set => Set(value); }
        public string Label { get => Get<string>(); set => Set(value); }
        public IObservableNode Parent { get => Get<IObservableNode>(); set => Set(value); }
        public IList<IObservableNode> Children { get => Get<IList<IObservableNode>>(); set => Set(value); }
        public IContextMenu Menu { get; protected set; }
    }
}
