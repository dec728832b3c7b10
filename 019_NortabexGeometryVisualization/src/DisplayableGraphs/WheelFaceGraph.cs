/*
 * Plain DisplayableGraph subclass with no extra members; its type alone sets it apart, and the
 * displayable and curves pass straight to the base.
 */
using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;
using System.Collections.Generic;

namespace Nortabex.Geometry.Visualization.DisplayableGraphs
{
    public class WheelFaceGraph : DisplayableGraph
    {
        public WheelFaceGraph(IDisplayable displayable, IReadOnlyList<ICurve> curves) : base(displayable, curves) { }
    }
}
