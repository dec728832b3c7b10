/*
 * Turns a displayable graph into DisplayableGraphData for saving, the reverse of
 * IDisplayableGraphDataToGraphMapper.
 */
namespace Nortabex.BLACKCAMSolution.Persistence.DataTransfer.Mappings;

using Nortabex.BLACKCAMSolution.Persistence.Common.Data;
using Nortabex.Visualization.Common;

public interface IDisplayableGraphToDataMapper
{
    DisplayableGraphData ToDisplayableGraphData(IDisplayableGraph displayableGraph);
}
