/*
 * Graph record adding no fields; only its type tells it apart from other DisplayableGraphData
 * kinds.
 */
using System.Collections.Generic;
using Nortabex.Annotations;

namespace Nortabex.EvdaRix.Persistence.Common.Data
{
    [Immutable]
    public class OriginGraphData : DisplayableGraphData
    {
        public OriginGraphData(DisplayableShapeData displayableShape, IReadOnlyList<CurveData> curvesData) : base(displayableShape, curvesData)
        {
        }
    }
}
