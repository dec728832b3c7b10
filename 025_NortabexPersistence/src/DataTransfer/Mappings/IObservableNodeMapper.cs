/*
 * Converts observable nodes to and from ObservableNodeData. A settable dictionary of child node
 * data, keyed by integer, is exposed as state beside the two conversions.
 */
using Nortabex.EvdaRix.Common.Nodes;
using Nortabex.EvdaRix.Persistence.Common.Data;
using System.Collections.Generic;

namespace Nortabex.Persistence.DataTransfer.Mappings
{
    public interface IObservableNodeMapper
    {
        IDictionary<int, ObservableNodeData> ChildNodesData { get; set; }

        ObservableNodeData ToObservableNodeData(IObservableNode node);

        IObservableNode ToObservableNode(ObservableNodeData nodeData);
    }
}
