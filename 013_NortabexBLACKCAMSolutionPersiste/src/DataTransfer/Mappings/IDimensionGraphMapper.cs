/*
 * Converts dimension graphs to DimensionGraphData for saving and back again.
 */
namespace Nortabex.BLACKCAMSolution.Persistence.DataTransfer.Mappings;

using Nortabex.BLACKCAMSolution.Persistence.Common.Data;
using Nortabex.Visualization.Common;

public interface IDimensionGraphMapper
{
    /// <summary>
    /// The parameter is named displayableGraphData but its type is DimensionGraphData.
    /// </summary>
    IDimensionGraph ToDimensionGraph(DimensionGraphData displayableGraphData);

    DimensionGraphData ToDimensionGraphData(IDimensionGraph dimensionGraph);
}
