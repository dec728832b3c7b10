/*
 * Immutable graph data that adds no members of its own and passes a displayable shape and curves
 * to DisplayableGraphData.
 */
namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
{
    using System.Collections.Generic;

    using Annotations;

    [Immutable]
    public class OriginGraphData : DisplayableGraphData
    {
        public OriginGraphData(DisplayableShapeData displayableShape, IReadOnlyList<CurveData> curvesData)
            : base(displayableShape, curvesData)
        {
        }
    }
}
