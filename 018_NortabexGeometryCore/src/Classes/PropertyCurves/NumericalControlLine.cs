using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;

namespace Nortabex.Geometry.Core.Classes.PropertyCurves
{
    /// <summary>
    /// Line which contains a feedrate and a B-angle.
    /// The feedrate should be set to -1 if the line doesn't represent
    /// a milling or engraving path. The B-angle should be set to 
    /// <see cref="double.NaN"/> if the A-axis of the machine doesn't
    /// focus any B-angle for this line.
    /// </summary>
    public class NumericalControlLine : ContourLine, INumericalControlCurve
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="index">The index of the NC curve.</param>
        /// <param name="type">The NC curve type.</param>
        /// <param name="feed">The feed rate of the curve.</param>
        /// <param name="bAngle">The B-angle of the curve.</param>
        /// <param name="line">The underlying line.</param>
        public NumericalControlLine(int index, NcCurveType type, double feed, double bAngle, Line line)
            : base(feed, bAngle, line)
        {
            // Type and line index are read by the factory in Reverse, so both must be set before
            // any reversal.
            NcType = type;
            LineIndex = index;
        }

        /// <inheritdoc />
        public int LineIndex { get; set; }

        /// <inheritdoc />
        public NcCurveType NcType { get; set; }

        /// <inheritdoc />
        public ISpecialProgramPoint SpecialStartPoint { get; set; }
        /// <inheritdoc />
        public ISpecialProgramPoint SpecialEndPoint { get; set; }

        /// <inheritdoc />
        public override ICurve Reverse()
        {
            // The factory copies type, index, feed and B-angle onto the reversed geometry.
            var line = PropertyCurveFactory.CreateNumericalControlCurve(this, base.Reverse());
            // Start and end special points swap because the direction of travel is inverted.
            line.SpecialStartPoint = SpecialEndPoint;
            line.SpecialEndPoint = SpecialStartPoint;
            return line;
        }

        /// <inheritdoc />
        public override ICurve Translate(IVector translation)
        {
            // The base translate moves only the geometry; the special points follow below. The
            // cast assumes the base returns a numerical-control curve.
            var curve = base.Translate(translation);
            // Each special point is translated only when present, so missing ones stay null.
            if (SpecialStartPoint != null)
            {
                ((INumericalControlCurve)curve).SpecialStartPoint = SpecialStartPoint.Translate(translation);
            }
            if (SpecialEndPoint != null)
            {
                ((INumericalControlCurve)curve).SpecialEndPoint = SpecialEndPoint.Translate(translation);
            }
            return curve;
        }

        /// <inheritdoc />
        /// <exception cref="System.Exception">Not Allowed</exception>
        public override ICurve Rotate(ISimpleAxis axis, double angle)
        {
            // Rotation is not supported for this type and always throws.
            throw new System.Exception("Not Allowed");
        }

        /// <inheritdoc />
        /// <exception cref="System.Exception">Not Allowed</exception>
        public override ICurve Multiply(double scalar)
        {
            // Scaling is not supported and always throws.
            throw new System.Exception("Not Allowed");
        }
    }
}
