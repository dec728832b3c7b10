/*
 * Base record for graphs shown in a diagram, pairing shape settings with a curve list; most
 * subclasses forward both arguments unchanged.
 */
using System.Collections.Generic;

using Nortabex.Annotations;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
{
    [Immutable]
    public class DisplayableGraphData
    {
        public DisplayableGraphData(DisplayableShapeData displayableShape, IReadOnlyList<CurveData> curvesData)
        {
            DisplayableShape = displayableShape;
            // Stored by reference, without a null check.
            CurvesData = curvesData;
        }

        public DisplayableShapeData DisplayableShape { get; }
        public IReadOnlyList<CurveData> CurvesData { get; }
    }
}
