/*
 * Adds ITempHelpGraph to DisplayableGraph and nothing else; it is built from one curve or a list
 * and transformed through the base methods.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;

namespace Nortabex.Geometry.Visualization
{
    public class TempHelpGraph : DisplayableGraph, ITempHelpGraph
    {
        public TempHelpGraph(IDisplayable displayable, ICurve curve) : base(displayable, curve)
        {
        }

        public TempHelpGraph(IDisplayable displayable, IReadOnlyList<ICurve> curves) : base(displayable, curves)
        {
        }
    }
}
