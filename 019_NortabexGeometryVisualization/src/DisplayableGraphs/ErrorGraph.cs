/*
 * Adds no state or behaviour to DisplayableGraph. Its two constructors hand the displayable and
 * one curve or a curve list unchanged to the base.
 */
using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;
using System.Collections.Generic;

namespace Nortabex.Geometry.Visualization.DisplayableGraphs
{
    public class ErrorGraph : DisplayableGraph
    {
        public ErrorGraph(IDisplayable displayable, ICurve curve)
            : base(displayable, curve)
        { }

        public ErrorGraph(IDisplayable displayable, IReadOnlyList<ICurve> curves)
            : base(displayable, curves)
        { }
    }
}
