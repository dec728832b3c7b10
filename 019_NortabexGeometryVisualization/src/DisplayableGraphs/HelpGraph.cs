/*
 * Graph tagged with IHelpGraph that adds no behaviour. The single-curve constructor wraps its
 * curve in a one-element list before passing it on.
 */
using Nortabex.Visualization.Common;
using Nortabex.Geometry.Common;
using System.Collections.Generic;

namespace Nortabex.Geometry.Visualization.DisplayableGraphs
{
    public class HelpGraph : DisplayableGraph, IHelpGraph
    {
        public HelpGraph(IDisplayable displayable, ICurve curve) : base(displayable, new List<ICurve>() { curve }) { }

        public HelpGraph(IDisplayable displayable, IReadOnlyList<ICurve> curves) : base(displayable, curves) { }
    }
}
