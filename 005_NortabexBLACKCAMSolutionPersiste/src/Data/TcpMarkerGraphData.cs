namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
{
    using Annotations;
    using System.Collections.Generic;

    /// <summary>
    /// This class is used to display data that represent a tcp marker. It then stores the possible displayable shape plus a
    /// collection of <see cref="CurveData"/> instances by calling <see cref="DisplayableGraphData"/>'s constructor.
    /// </summary>
    [Immutable]
    public class TcpMarkerGraphData : DisplayableGraphData
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TcpMarkerGraphData"/> class.
        /// </summary>
        /// <param name="displayableShape">The displayable shape.</param>
        /// <param name="curvesData">The curves data.</param>
        public TcpMarkerGraphData(DisplayableShapeData displayableShape, IReadOnlyList<CurveData> curvesData)
            : base(displayableShape, curvesData)
        {
        }
    }
}
