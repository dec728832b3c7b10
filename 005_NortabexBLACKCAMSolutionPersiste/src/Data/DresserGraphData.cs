/*
 * Persists a dresser graph; shape settings and curves are handed straight to DisplayableGraphData,
 * with no added state.
 */
using System.Collections.Generic;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
{
    public class DresserGraphData : DisplayableGraphData
    {
        // ReSharper disable once MemberCanBeProtected.Global
        public DresserGraphData(DisplayableShapeData displayableShape, IReadOnlyList<CurveData> curvesData)
            : base(displayableShape, curvesData)
        {
        }
    }
}
