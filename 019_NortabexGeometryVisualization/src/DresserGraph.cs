/*
 * Two graph types for dresser curves that add no state or behaviour of their own. DresserGraph
 * implements IWorkpieceGraph. DresserInactiveGraph derives from it, so it is an IWorkpieceGraph
 * too, but it offers only the list constructor.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;

namespace Nortabex.Geometry.Visualization
{
    public class DresserGraph : DisplayableGraph, IWorkpieceGraph
    {
        public DresserGraph(IDisplayable displayable, ICurve curve)
            : base(displayable, curve)
        {
        }

        public DresserGraph(IDisplayable displayable, IReadOnlyList<ICurve> curves)
            : base(displayable, curves)
        {
        }
    }

    public class DresserInactiveGraph : DresserGraph
    {
        public DresserInactiveGraph(IDisplayable displayable, IReadOnlyList<ICurve> curves)
            : base(displayable, curves)
        {
        }
    }
}
