/*
 * Converts each 2D label curve into an ICurve with CurveFactory.CreateCurve, passing 0 as the
 * second argument, and stores the results in the same order.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Visualization.Common;

namespace Nortabex.Geometry.Visualization
{
    public class ContourLabelGraph : DisplayableGraph, IContourLabelGraph
    {
        public ContourLabelGraph(IDisplayable displayable, IReadOnlyList<ICurve2D> curves)
            : base(displayable, curves.Select(x=>CurveFactory.CreateCurve(x,0)).ToList())
        {
        }
    }
}
