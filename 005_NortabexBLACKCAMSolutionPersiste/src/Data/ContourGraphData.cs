/*
 * Persists a contour graph; shape settings and curves are handed straight to DisplayableGraphData,
 * and this subtype adds no state.
 */
using System.Collections.Generic;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
{
    public class ContourGraphData : DisplayableGraphData
    {
        // ReSharper disable once MemberCanBeProtected.Global
        public ContourGraphData(DisplayableShapeData displayableShape, IReadOnlyList<CurveData> curvesData)
            : base(displayableShape, curvesData)
        {
        }
    }
}
