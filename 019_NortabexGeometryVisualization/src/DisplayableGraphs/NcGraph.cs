/*
 * Accepts numerical control curves, which the covariant IReadOnlyList lets the base store as
 * ICurve; it adds nothing else.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;

namespace Nortabex.Geometry.Visualization.DisplayableGraphs
{
    public class NcGraph : DisplayableGraph, INcGraph
    {
        public NcGraph(IDisplayable displayable, IReadOnlyList<INumericalControlCurve> curves) : base(displayable, curves) { }
    }
}
