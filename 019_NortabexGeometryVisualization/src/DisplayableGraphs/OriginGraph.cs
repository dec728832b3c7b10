/*
 * Plain DisplayableGraph tagged with IOriginGraph; the displayable and curves go straight to the
 * base with no extra state.
 */
using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;
using System.Collections.Generic;

namespace Nortabex.Geometry.Visualization.DisplayableGraphs
{
    public class OriginGraph : DisplayableGraph, IOriginGraph
    {
        public OriginGraph(IDisplayable displayable, IReadOnlyList<ICurve> curves) : base(displayable, curves) { }
    }
}
