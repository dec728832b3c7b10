/*
 * Declares an observable node that holds a replaceable panel item collection.
 */
using Nortabex.EventHandling;
using Nortabex.EvdaRix.Common.Nodes;

namespace Nortabex.EvdaRix.Common.PanelItems
{
    public interface IPanelNode : IObservableNode
    {
        IPanelItemCollection Items { get; set; }
    }
}
