/*
 * Adds nothing to DisplayableGraph beyond its own type; unlike DimensionGraph it keeps no
 * dimension or scale and uses the base transforms.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;

namespace Nortabex.Geometry.Visualization
{
    public class TempDimensionGraph : DisplayableGraph
    {
        public TempDimensionGraph(IDisplayable displayable, ICurve curve) : base(displayable, curve)
        {
        }

        public TempDimensionGraph(IDisplayable displayable, IReadOnlyList<ICurve> curves) : base(displayable, curves)
        {
        }
    }
}
