namespace Nortabex.Geometry.Visualization
{
    using BLACKCAMSolution.Persistence.Common.DefaultValues;
    using Dimensioning;
    using Geometry.Common;
    using Nortabex.Annotations;

    /// <summary>
    ///     Class containing the contour, the location of its description and its marker which arranges the contour descriptions
    /// </summary>
    [Immutable]
    public class ContourGraphTuple
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="ContourGraphTuple" /> class.
        /// </summary>
        /// <param name="contourCurve">The contour.</param>
        /// <param name="location">Location in which the description should be displayed.</param>
        /// <param name="markers">The markers arranging the descriptions.</param>
        /// <param name="valueStore">The value store.</param>
        public ContourGraphTuple(IContourCurve contourCurve, IPoint2D location, MarkerCollection markers, ValueStore valueStore)
        {
            ContourCurve = contourCurve;
            Location = location;
            Markers = markers;
            // Labels are drawn at an eighth of the default dimension size, so a default of 8 gives
            // a factor of 1.
            LabelScaleFactor = 0.125 * valueStore.GraphicOptionsValues.DimensionSize.Default;
        }

        /// <summary>
        ///     Gets the contour.
        /// </summary>
        /// <value>The contour.</value>
        public IContourCurve ContourCurve { get; }

        /// <summary>
        ///     Gets the location in which the contour description should be displayed.
        /// </summary>
        /// <value>The location.</value>
        public IPoint2D Location { get; }

        /// <summary>
        ///     Gets the markers which display the contour description
        /// </summary>
        /// <value>The markers.</value>
        public MarkerCollection Markers { get; }

        /// <summary>
        /// Multiplied by the per-call scale (1 / zoom from the layout manager), so labels keep
        /// their on-screen size while zooming.
        /// </summary>
        private double LabelScaleFactor { get; }

        /// <summary>
        ///     Creates the contour label.
        /// </summary>
        /// <param name="scale">The scale.</param>
        /// <param name="scalingFactor">The scaling factor.</param>
        /// <returns>The created contour label.</returns>
        public ContourLabel CreateContourLabel(double scale, double scalingFactor)
        {
            var text = CreateContourLabelText(ContourCurve.Feed, ContourCurve.BAngle, scalingFactor);

            return new ContourLabel(LabelScaleFactor * scale, text, Location, Markers);
        }

        /// <summary>
        /// Feed appears only when positive and the B angle only when it is not NaN, so the text can
        /// be empty. With both present it reads like "F12.50 / B3.000°".
        /// </summary>
        private static string CreateContourLabelText(double feed, double bAngle, double scalingFactor)
        {
            var text = string.Empty;
            if (feed > 0)
            {
                // Feed is shown with three decimals when the scaling factor is above 1 and with
                // two otherwise.
                text += "F" + (scalingFactor * feed).ToString(scalingFactor > 1.0 ? "F3" : "F2");
            }

            if (!double.IsNaN(bAngle))
            {
                text += text.Length > 0 ? " / " : string.Empty;
                text += $"B{bAngle:F3}°";
            }

            return text;
        }
    }
}
