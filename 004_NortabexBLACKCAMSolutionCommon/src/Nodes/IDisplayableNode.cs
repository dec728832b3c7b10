/*
 * An observable node that also carries a settable IDiagram.
 */
using Nortabex.EventHandling;
using Nortabex.Visualization.Common;

namespace Nortabex.BLACKCAMSolution.Common.Nodes
{
    public interface IDisplayableNode : IObservableNode
    {
        IDiagram Diagram { get; set; }
    }
}
