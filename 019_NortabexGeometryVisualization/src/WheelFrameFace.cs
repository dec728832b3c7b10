/*
 * Subtype of FrameGraph, so it is also an IFrameGraph; it adds no members and passes either one
 * curve or a list straight through.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;

namespace Nortabex.Geometry.Visualization
{
    public class WheelFrameFace : FrameGraph
    {
        public WheelFrameFace(IDisplayable displayable, ICurve curve) : base(displayable, curve)
        {
        }

        public WheelFrameFace(IDisplayable displayable, IReadOnlyList<ICurve> curves) : base(displayable, curves)
        {
        }
    }
}
