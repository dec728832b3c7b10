/*
 * A frame graph subtype for wheel frame faces that only passes its displayable and curves on to
 * FrameGraph.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;

namespace Nortabex.Geometry.Visualization.DisplayableGraphs
{
    public class WheelFrameFaceGraph : FrameGraph
    {
        public WheelFrameFaceGraph(IDisplayable displayable, IReadOnlyList<ICurve> curves) : base(displayable, curves)
        {

        }
    }
}
