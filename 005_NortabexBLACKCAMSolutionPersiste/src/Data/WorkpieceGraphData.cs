namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
{
    using Annotations;
    using System.Collections.Generic;

    /// <summary>
    /// This class is used to display data that represent a workpiece. It then stores the possible displayable shape plus a
    /// collection of <see cref="CurveData"/> instances by calling <see cref="DisplayableGraphData"/>'s constructor.
    /// </summary>
    [Immutable]
    public class WorkpieceGraphData : DisplayableGraphData
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WorkpieceGraphData"/> class.
        /// </summary>
        /// <param name="displayableShape">The displayable shape.</param>
        /// <param name="curvesData">The curves data that represent the borders of the shape.</param>
        public WorkpieceGraphData(DisplayableShapeData displayableShape, IReadOnlyList<CurveData> curvesData)
            : base(displayableShape, curvesData)
        {
        }
    }
}
