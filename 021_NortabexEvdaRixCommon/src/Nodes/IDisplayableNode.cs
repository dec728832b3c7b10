/*
 * A tree node carrying a settable diagram for display.
 */
using Nortabex.Visualization.Common;

namespace Nortabex.EvdaRix.Common.Nodes
{
    public interface IDisplayableNode : IObservableNode
    {
        IDiagram Diagram { get; set; }
    }
}
