/*
 * Gives DisplayableGraph a distinct type with no added members. The one-curve and curve-list
 * constructors mirror the base overloads and forward their arguments directly.
 */
using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;
using System.Collections.Generic;

namespace Nortabex.Geometry.Visualization.DisplayableGraphs
{
    public class WheelGraph : DisplayableGraph
    {
        public WheelGraph(IDisplayable displayable, ICurve curve)
            : base(displayable, curve)
        { }

        public WheelGraph(IDisplayable displayable, IReadOnlyList<ICurve> curves)
            : base(displayable, curves)
        { }
    }
}
