/*
 * Adds the IFrameGraph interface to DisplayableGraph and nothing else, taking one curve or a list;
 * WheelFrameFace derives from it.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;

namespace Nortabex.Geometry.Visualization
{
    public class FrameGraph : DisplayableGraph, IFrameGraph
    {
        public FrameGraph(IDisplayable displayable, ICurve curve) : base(displayable, curve)
        {
        }

        public FrameGraph(IDisplayable displayable, IReadOnlyList<ICurve> curves) : base(displayable, curves)
        {
        }
    }
}
