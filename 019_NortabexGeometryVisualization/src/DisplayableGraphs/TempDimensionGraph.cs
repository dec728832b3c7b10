/*
 * Single-curve graph carrying a Guid, which is new unless one is given. DimensionGraph adopts this
 * Guid when it is handed such a graph as its selectable.
 */
using Nortabex.Visualization.Common;
using Nortabex.Geometry.Common;
using System;

namespace Nortabex.Geometry.Visualization.DisplayableGraphs
{
    public class TempDimensionGraph : DisplayableGraph
    {
        public TempDimensionGraph(IDisplayable displayable, ICurve curve) : this(displayable, curve, Guid.NewGuid())
        {
        }

        public TempDimensionGraph(IDisplayable displayable, ICurve curve, Guid guid) : base(displayable, curve)
        {
            this.Guid = guid;
        }

        public Guid Guid { get; }
    }
}
