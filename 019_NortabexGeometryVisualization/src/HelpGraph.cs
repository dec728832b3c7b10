/*
 * Adds IHelpGraph to DisplayableGraph; its single-curve constructor builds the one-element list
 * itself, which gives the same result as the base single-curve constructor.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;

namespace Nortabex.Geometry.Visualization
{
    public class HelpGraph : DisplayableGraph, IHelpGraph
    {
        public HelpGraph(IDisplayable displayable, ICurve curve) : base(displayable, new List<ICurve>{curve})
        {
        }

        public HelpGraph(IDisplayable displayable, IReadOnlyList<ICurve> curves) : base(displayable, curves)
        {
        }
    }
}
