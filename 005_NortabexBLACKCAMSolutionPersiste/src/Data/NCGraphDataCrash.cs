/*
 * Graph subtype that forwards shape settings and curves to DisplayableGraphData unchanged.
 */
using System.Collections.Generic;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
{
    public class NcGraphDataCrash : DisplayableGraphData
    {
        public NcGraphDataCrash(DisplayableShapeData displayableShape, IReadOnlyList<CurveData> curvesData) : base(displayableShape, curvesData)
        {
        }
    }
}
