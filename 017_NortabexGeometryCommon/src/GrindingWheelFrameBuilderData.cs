/*
 * Holds the values that describe a grinding wheel's frame: the x positions of the left and right
 * corners, the full and cropped widths projected on the x axis, the two upper axis points, and the
 * wheel itself.
 */
using Nortabex.ToolCollection.TCGrinding.Tools.GrindingWheel;

namespace Nortabex.Geometry.Common
{
    public class GrindingWheelFrameBuilderData
    {
        /// <summary>
        /// The constructor only stores its arguments and checks nothing. It does not enforce that
        /// the left corner lies left of the right corner, that the cropped width is at most the
        /// full width, or that any reference is non-null.
        /// </summary>
        public GrindingWheelFrameBuilderData(
            double xValueLeftCorner,
            double xValueRightCorner,
            double projectedWidthOnXAxis,
            double croppedProjectedWidthOnXAxis,
            IPoint upperLeftAxisPoint,
            IPoint upperRightAxisPoint,
            GrindingWheel grindingWheel)
        {
            XValueLeftCorner = xValueLeftCorner;
            XValueRightCorner = xValueRightCorner;
            ProjectedWidthOnXAxis = projectedWidthOnXAxis;
            CroppedProjectedWidthOnXAxis = croppedProjectedWidthOnXAxis;
            UpperLeftAxisPoint = upperLeftAxisPoint;
            UpperRightAxisPoint = upperRightAxisPoint;
            GrindingWheel = grindingWheel;
        }

        /// <summary>
        /// All properties are getter-only, so an instance keeps the values it was built with. The
        /// referenced points and wheel are shared, not copied.
        /// </summary>
        public double XValueLeftCorner { get; }

        public double XValueRightCorner { get; }

        public double ProjectedWidthOnXAxis { get; }

        public double CroppedProjectedWidthOnXAxis { get; }

        public IPoint UpperLeftAxisPoint { get; }

        public IPoint UpperRightAxisPoint { get; }

        public GrindingWheel GrindingWheel { get; }
    }
}
