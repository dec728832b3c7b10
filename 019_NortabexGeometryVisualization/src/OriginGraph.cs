/*
 * Adds IOriginGraph to DisplayableGraph and takes only a list of curves, with no single-curve
 * constructor.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;

namespace Nortabex.Geometry.Visualization
{
    public class OriginGraph : DisplayableGraph, IOriginGraph
    {
        public OriginGraph(IDisplayable displayable, IReadOnlyList<ICurve> curves) : base(displayable, curves)
        {
        }
    }
}
