/*
 * Graph type that DiagramData filters out of its graph list, so it is never stored there.
 */
using System.Collections.Generic;

namespace Nortabex.EvdaRix.Persistence.Common.Data
{
    public class FrameGraphData : DisplayableGraphData
    {
        public FrameGraphData(DisplayableShapeData displayableShape, IReadOnlyList<CurveData> curvesData) : base(displayableShape, curvesData)
        {
        }
    }
}
