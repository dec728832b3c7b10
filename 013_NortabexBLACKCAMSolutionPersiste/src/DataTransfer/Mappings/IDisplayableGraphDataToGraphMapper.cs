/*
 * Rebuilds a displayable graph from saved DisplayableGraphData, the reverse of
 * IDisplayableGraphToDataMapper.
 */
namespace Nortabex.BLACKCAMSolution.Persistence.DataTransfer.Mappings;

using Nortabex.BLACKCAMSolution.Persistence.Common.Data;
using Nortabex.Visualization.Common;

public interface IDisplayableGraphDataToGraphMapper
{
    IDisplayableGraph ToDisplayableGraph(DisplayableGraphData displayableGraphData);
}
