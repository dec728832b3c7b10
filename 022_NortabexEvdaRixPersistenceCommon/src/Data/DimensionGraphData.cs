/*
 * Graph record for a dimension: it always passes a new empty curve list to the base and holds the
 * dimension values separately.
 */
using System.Collections.Generic;
using Nortabex.Annotations;

namespace Nortabex.EvdaRix.Persistence.Common.Data
{
    [Immutable]
    public class DimensionGraphData : DisplayableGraphData
    {
        public DimensionGraphData(DisplayableShapeData displayableShape, DimensionData dimensionData) : base(displayableShape, new List<CurveData>())
        {
            DimensionData = dimensionData;
        }

        public DimensionData DimensionData { get; }
    }
}
