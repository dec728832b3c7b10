/*
 * The base observable tree node: state flags, WPF visibility, a label, a context menu, and
 * settable links to its parent and children.
 */
using System.Collections.Generic;
using System.Windows;
using Nortabex.EventHandling;
using Nortabex.Wpf.Common;

namespace Nortabex.EvdaRix.Common.Nodes
{
    public interface IObservableNode : IObservable
    {
        bool IsReadOnly { get; set; }
        bool IsSelected { get; set; }
        bool IsEnabled { get; set; }
        bool IsExpanded { get; set; }
        Visibility Visibility { get; set; }
        string Label { get; set; }
        /// <summary>
        /// Parent and Children are set independently, so changing one does not update the other
        /// through this interface.
        /// </summary>
        IObservableNode Parent { get; set; }
        IList<IObservableNode> Children { get; set; }
        IContextMenu Menu { get; }
    }
}
