/*
 * Gives DisplayableGraph a type that also satisfies IWorkpieceGraph. Both constructors pass the
 * displayable, plus one curve or a curve list, straight to the base.
 */
using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;
using System.Collections.Generic;

namespace Nortabex.Geometry.Visualization.DisplayableGraphs
{
    public class DresserGraph : DisplayableGraph, IWorkpieceGraph
    {
        public DresserGraph(IDisplayable displayable, ICurve curve)
            : base(displayable, curve)
        { }

        public DresserGraph(IDisplayable displayable, IReadOnlyList<ICurve> curves)
            : base(displayable, curves)
        { }
    }
}
