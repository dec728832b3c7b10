namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
{
    using System.Collections.Generic;

    using Annotations;

    /// <summary>
    /// This class is used to display data that represent a wheel. It then stores the possible displayable shape plus a
    /// collection of <see cref="CurveData"/> instances by calling <see cref="DisplayableGraphData"/>'s constructor.
    /// </summary>
    [Immutable]
    public class WheelGraphData : DisplayableGraphData
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WheelGraphData"/> class.
        /// </summary>
        /// <param name="displayableShape">The displayable shape.</param>
        /// <param name="curvesData">The curves data.</param>
        public WheelGraphData(DisplayableShapeData displayableShape, IReadOnlyList<CurveData> curvesData)
            : base(displayableShape, curvesData)
        {
        }
    }


}
