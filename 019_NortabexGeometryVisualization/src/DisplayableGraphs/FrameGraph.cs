/*
 * Lets a DisplayableGraph be used where IFrameGraph is expected. Anything that interface requires
 * must come from the base, since no members are added here.
 */
using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;
using System.Collections.Generic;

namespace Nortabex.Geometry.Visualization.DisplayableGraphs
{
    public class FrameGraph : DisplayableGraph, IFrameGraph
    {
        public FrameGraph(IDisplayable displayable, ICurve curve)
            : base(displayable, curve)
        { }

        public FrameGraph(IDisplayable displayable, IReadOnlyList<ICurve> curves)
            : base(displayable, curves)
        { }
    }
}
