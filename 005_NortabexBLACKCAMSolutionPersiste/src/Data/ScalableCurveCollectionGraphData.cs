namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
{
    using Annotations;
    using System.Collections.Generic;

    /// <summary>
    /// Describes and contains information about different kinds of curves that have specific display properties and may
    /// differ in rendering scale from other curves. From this class several classes inherit which contain same kinds of
    /// curves, but offer some more info e.g. what specific impact the curves have. For details see inheriting classes.
    /// </summary>
    [Immutable]
    public class ScalableCurveCollectionGraphData : DisplayableGraphData
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ScalableCurveCollectionGraphData"/> class.
        /// </summary>
        /// <param name="displayableShape">The displayable shape.</param>
        /// <param name="curvesData">The curves data that represent the borders of the shape.</param>
        /// <param name="scale">The optional scale that will be used to multiply each curve's coordinates.</param>
        public ScalableCurveCollectionGraphData(DisplayableShapeData displayableShape, IReadOnlyList<CurveData> curvesData, double scale)
            : base(displayableShape, curvesData)
        {
            // The scale multiplies every curve coordinate, so 2.0 turns a point at (3, 4) into (6,
            // 8); zero would collapse all curves onto the origin.
            this.Scale = scale;
        }

        /// <summary>
        /// Gets the scale that will be used to multiply each curve's coordinates.
        /// </summary>
        /// <value>
        /// The scale that will be used to multiply each curve's coordinates.
        /// </value>
        public double Scale { get; }
    }
}
