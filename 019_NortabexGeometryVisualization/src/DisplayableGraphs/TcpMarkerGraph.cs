/*
 * Gives DisplayableGraph a distinct type with no added members. Both overloads forward the
 * displayable and curve input to the matching base constructor unchanged.
 */
using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;
using System.Collections.Generic;

namespace Nortabex.Geometry.Visualization.DisplayableGraphs
{
    public class TcpMarkerGraph : DisplayableGraph
    {
        public TcpMarkerGraph(IDisplayable displayable, ICurve curve)
            : base(displayable, curve)
        { }

        public TcpMarkerGraph(IDisplayable displayable, IReadOnlyList<ICurve> curves)
            : base(displayable, curves)
        { }
    }
}
