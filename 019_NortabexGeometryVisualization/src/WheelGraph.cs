/*
 * Adds nothing to DisplayableGraph beyond a distinct type for these curves, created from a single
 * curve or from a list.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;

namespace Nortabex.Geometry.Visualization
{
    public class WheelGraph : DisplayableGraph
    {
        public WheelGraph(IDisplayable displayable, ICurve curve)
            : base(displayable, curve)
        {
        }

        public WheelGraph(IDisplayable displayable, IReadOnlyList<ICurve> curves)
            : base(displayable, curves)
        {
        }
    }
}
