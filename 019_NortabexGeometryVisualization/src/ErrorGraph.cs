/*
 * Adds nothing to DisplayableGraph beyond giving these curves their own type, built from a single
 * curve or a list.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;

namespace Nortabex.Geometry.Visualization
{
    public class ErrorGraph : DisplayableGraph
    {
        public ErrorGraph(IDisplayable displayable, ICurve curve) : base(displayable, curve)
        {
        }

        public ErrorGraph(IDisplayable displayable, IReadOnlyList<ICurve> curves) : base(displayable, curves)
        {
        }
    }
}
