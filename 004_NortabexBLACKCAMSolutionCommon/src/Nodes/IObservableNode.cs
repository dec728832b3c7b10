/*
 * Base tree node contract that carries WPF view state such as selection, expansion, enablement and
 * Visibility, along with a label, links to Parent and Children, and a read-only context menu.
 */
using Nortabex.EventHandling;
using Nortabex.Wpf.Common;
using System.Collections.Generic;
using System.Windows;

namespace Nortabex.BLACKCAMSolution.Common.Nodes
{
    public interface IObservableNode : IObservable
    {
        bool IsReadOnly { get; set; }
        bool IsSelected { get; set; }
        bool IsEnabled { get; set; }
        bool IsExpanded { get; set; }
        Visibility Visibility { get; set; }
        string Label { get; set; }
        IObservableNode Parent { get; set; }
        IList<IObservableNode> Children { get; set; }
        IContextMenu Menu { get; }
    }
}
