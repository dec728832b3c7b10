/*
 * Persists an NC graph; shape settings and curves pass unchanged to DisplayableGraphData.
 */
using System.Collections.Generic;

using Nortabex.Annotations;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
{
    [Immutable]
    public class NCGraphData : DisplayableGraphData
    {
        public NCGraphData(DisplayableShapeData displayableShape, IReadOnlyList<CurveData> curvesData)
            : base(displayableShape, curvesData)
        {
        }
    }
}
