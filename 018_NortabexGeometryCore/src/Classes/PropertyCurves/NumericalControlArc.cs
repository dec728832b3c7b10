using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;

namespace Nortabex.Geometry.Core.Classes.PropertyCurves
{
    /// <summary>
    /// Arc which contains a feedrate and a B-angle.
    /// The feedrate should be set to -1 if the arc doesn't represent
    /// a milling or engraving path. The B-angle should be set to 
    /// <see cref="double.NaN"/> if the A-axis of the machine doesn't
    /// focus any B-angle for this arc.
    /// </summary>
    public class NumericalControlArc : ContourArc, INumericalControlCurve
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="index">The index of the NC curve.</param>
        /// <param name="type">The NC curve type.</param>
        /// <param name="feed">The feed rate of the curve.</param>
        /// <param name="bAngle">The B-angle of the curve.</param>
        /// <param name="arc">The underlying curve.</param>
        public NumericalControlArc(int index, NcCurveType type, double feed, double bAngle, Arc arc)
            : base(feed, bAngle, arc)
        {
            // Type and line index are kept for the factory, which copies them when Reverse builds
            // the new curve.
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
            // The factory rebuilds a numerical-control arc from this one's properties around the
            // reversed geometry.
            var line = PropertyCurveFactory.CreateNumericalControlCurve(this, base.Reverse());
            // Reversal swaps direction, so the special start and end points must swap too or they
            // would sit at the wrong ends.
            line.SpecialStartPoint = SpecialEndPoint;
            line.SpecialEndPoint = SpecialStartPoint;
            return line;
        }

        /// <inheritdoc />
        public override ICurve Translate(IVector translation)
        {
            // Special points are not moved by the base, so they are translated separately below;
            // the cast assumes the base result is a numerical-control curve.
            var curve = base.Translate(translation);
            // Null special points are left out, so the result keeps null where this curve had
            // none.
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
            // Rotation is refused for this type, and callers must avoid it.
            throw new System.Exception("Not Allowed");
        }

        /// <inheritdoc />
        /// <exception cref="System.Exception">Not Allowed</exception>
        public override ICurve Multiply(double scalar)
        {
            // Scaling is likewise refused.
            throw new System.Exception("Not Allowed");
        }
    }
}
