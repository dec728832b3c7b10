namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
{
    using System.Collections.Generic;

    /// <summary>
    /// This class is used to display data that represent a roughing face. It then stores the possible displayable shape plus a
    /// collection of <see cref="CurveData"/> instances by calling <see cref="DisplayableGraphData"/>'s constructor.
    /// </summary>
    public class RoughingFaceGraphData : DisplayableGraphData
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RoughingFaceGraphData"/> class.
        /// </summary>
        /// <param name="displayableShape">The displayable shape.</param>
        /// <param name="curvesData">The curves data.</param>
        public RoughingFaceGraphData(DisplayableShapeData displayableShape, IReadOnlyList<CurveData> curvesData)
            : base(displayableShape, curvesData)
        {
        }
    }
}
