/*
 * Adds nothing to DisplayableGraph beyond a distinct type, built from a single curve or from a
 * list of curves.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;

namespace Nortabex.Geometry.Visualization
{
    public class RoughingFaceGraph : DisplayableGraph
    {
        public RoughingFaceGraph(IDisplayable displayable, ICurve curve) : base(displayable, curve)
        {
        }

        public RoughingFaceGraph(IDisplayable displayable, IReadOnlyList<ICurve> curves) : base(displayable, curves)
        {
        }
    }
}
