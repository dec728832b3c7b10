/*
 * Graph record with a shape and curves that adds nothing to DisplayableGraphData beyond its own
 * type.
 */
using System.Collections.Generic;

namespace Nortabex.EvdaRix.Persistence.Common.Data
{
    public class ContourGraphData : DisplayableGraphData
    {
        public ContourGraphData(DisplayableShapeData displayableShape, IReadOnlyList<CurveData> curvesData) : base(displayableShape, curvesData)
        {
        }
    }
}
