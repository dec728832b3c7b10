/*
 * Converts dimension graphs between IDimensionGraph and DimensionGraphData; both directions are
 * named ToDimensionGraphData and differ only by parameter type.
 */
using Nortabex.EvdaRix.Persistence.Common.Data;
using Nortabex.Visualization.Common;

namespace Nortabex.Persistence.DataTransfer.Mappings
{
    public interface IDimensionGraphMapper
    {
        IDimensionGraph ToDimensionGraphData(DimensionGraphData displayableGraphData);

        DimensionGraphData ToDimensionGraphData(IDimensionGraph dimensionGraph);
    }
}
