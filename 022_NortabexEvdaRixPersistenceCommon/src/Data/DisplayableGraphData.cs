/*
 * Base graph record that pairs a shape description with its curve list; the list is kept by
 * reference, not copied, so later changes to it show through.
 */
using System.Collections.Generic;
using Nortabex.Annotations;

namespace Nortabex.EvdaRix.Persistence.Common.Data
{
    [Immutable]
    public class DisplayableGraphData
    {
        public DisplayableGraphData(DisplayableShapeData displayableShape, IReadOnlyList<CurveData> curvesData)
        {
            DisplayableShape = displayableShape;
            CurvesData = curvesData;
        }

        public DisplayableShapeData DisplayableShape { get; }

        public IReadOnlyList<CurveData> CurvesData { get; }
    }
}
