/*
 * Persists a help graph; shape settings and curves pass unchanged to DisplayableGraphData.
 */
using System.Collections.Generic;

using Nortabex.Annotations;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
{
    [Immutable]
    public class HelpGraphData : DisplayableGraphData
    {
        public HelpGraphData(DisplayableShapeData displayableShape, IReadOnlyList<CurveData> curvesData)
            : base(displayableShape, curvesData)
        {
        }
    }
}
