/*
 * Adds no members to DresserGraph; its type alone marks the graph, and the displayable and curves
 * pass straight through.
 */
using System.Collections.Generic;
using Nortabex.Visualization.Common;
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Visualization.DisplayableGraphs
{
    public class DresserInactiveGraph : DresserGraph
    {
        public DresserInactiveGraph(IDisplayable displayable, IReadOnlyList<ICurve> curves) : base(displayable, curves)
        {
        }
    }
}
