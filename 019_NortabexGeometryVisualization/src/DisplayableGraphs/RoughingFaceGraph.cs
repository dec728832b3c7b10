/*
 * Gives DisplayableGraph a distinct type for roughing-face curves without adding members. Either
 * constructor forwards the displayable and its single curve or curve list to the base.
 */
using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;
using System.Collections.Generic;

namespace Nortabex.Geometry.Visualization.DisplayableGraphs
{
    public class RoughingFaceGraph : DisplayableGraph
    {
        public RoughingFaceGraph(IDisplayable displayable, ICurve curve)
            : base(displayable, curve)
        { }

        public RoughingFaceGraph(IDisplayable displayable, IReadOnlyList<ICurve> curves)
            : base(displayable, curves)
        { }
    }
}
