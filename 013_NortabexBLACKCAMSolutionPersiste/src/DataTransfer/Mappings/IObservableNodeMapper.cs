/*
 * Converts observable tree nodes to ObservableNodeData and back.
 */
namespace Nortabex.BLACKCAMSolution.Persistence.DataTransfer.Mappings;

using System.Collections.Generic;
using Nortabex.BLACKCAMSolution.Common.Nodes;
using Nortabex.BLACKCAMSolution.Persistence.Common.Data;

public interface IObservableNodeMapper
{
    /// <summary>
    /// A read-write dictionary of child node data keyed by int, held on the mapper rather than
    /// passed to each call.
    /// </summary>
    IDictionary<int, ObservableNodeData> ChildNodesData { get; set; }

    ObservableNodeData ToObservableNodeData(IObservableNode node);

    IObservableNode ToObservableNode(ObservableNodeData nodeData);
}
