/*
 * Adds INcGraph to DisplayableGraph and accepts only lists of INumericalControlCurve, which the
 * base stores as ICurve entries.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;

namespace Nortabex.Geometry.Visualization
{
    public class NcGraph : DisplayableGraph, INcGraph
    {
        public NcGraph(IDisplayable displayable, IReadOnlyList<INumericalControlCurve> curves)
            : base(displayable, curves)
        {
        }
    }
}
