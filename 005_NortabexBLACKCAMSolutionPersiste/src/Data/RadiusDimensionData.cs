namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
{
    using Annotations;
    using Geometry.Common;

    /// <summary>
    /// Contains information about displayed dimensions. See also <see cref="DisplayableGraphData"/>.
    /// </summary>
    [Immutable]
    public class RadiusDimensionData : DimensionData
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RadiusDimensionData"/> class.
        /// </summary>
        /// <param name="decimalPlaces">The number of decimal places that are shown for the dimension value.</param>
        /// <param name="scale">The rendering scale of the view in which the dimension should be shown.</param>
        /// <param name="start">The start point of the measuring dimension.</param>
        /// <param name="arc">The arc for which the radius is measured.</param>
        public RadiusDimensionData(int decimalPlaces, double scale, string start, CurveData arc)
            : base(decimalPlaces, scale)
        {
            // The start point is kept as a string and is not parsed or validated here.
            this.Start = start;
            // The arc reference is stored as passed; nothing checks that the curve really is an
            // arc.
            this.Arc = arc;
        }

        /// <summary>
        /// Gets the start point of the measuring dimension.
        /// </summary>
        /// <value>
        /// The start point of the measuring dimension.
        /// </value>
        public string Start { get; }

        /// <summary>
        /// Gets the arc for which the radius is measured.
        /// </summary>
        /// <value>
        /// The arc for which the radius is measured.
        /// </value>
        public CurveData Arc { get; }
    }
}
