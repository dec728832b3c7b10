/*
 * Converts displayable graphs between the IDisplayableGraph model and the persisted
 * DisplayableGraphData, with one method for each direction.
 */
using Nortabex.EvdaRix.Persistence.Common.Data;
using Nortabex.Visualization.Common;

namespace Nortabex.Persistence.DataTransfer.Mappings
{
    public interface IDisplayableGraphMapper
    {
        DisplayableGraphData ToDisplayableGraphData(IDisplayableGraph displayableGraph);

        IDisplayableGraph ToDisplayableGraph(DisplayableGraphData displayableGraphData);
    }
}
