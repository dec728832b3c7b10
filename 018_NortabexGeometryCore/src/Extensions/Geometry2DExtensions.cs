namespace Nortabex.Geometry.Core.Extensions
{
    using Nortabex.Geometry.Common;
    using Nortabex.Geometry.Core.Classes;
    using Nortabex.Geometry.Core.Classes.Curves;
    using Nortabex.Geometry2D.Classes;

    /// <summary>
    /// Class for extensions creating <see cref="ICurve2D"/> out of <see cref="ICurve"/>.
    /// </summary>
    public static class Geometry2DExtensions
    {
        /// <summary>
        /// To the point.
        /// </summary>
        /// <param name="point">The point.</param>
        /// <param name="z">The z value.</param>
        /// <returns>Returns a 3d point.</returns>
        public static IPoint ToPoint(this IPoint2D point, double z = 0)
        {
            // z defaults to 0, which places the point in the XY plane.
            return new Point(point.X, point.Y, z);
        }

        /// <summary>
        /// To the vector.
        /// </summary>
        /// <param name="vector">The vector.</param>
        /// <param name="z">The z value.</param>
        /// <returns>Returns a 3d vector.</returns>
        public static IVector ToVector(this IVector2D vector, double z = 0)
        {
            return new Vector(vector.X, vector.Y, z);
        }

        /// <summary>
        /// To the line.
        /// </summary>
        /// <param name="line">The line.</param>
        /// <param name="z">The z value.</param>
        /// <returns>Returns a line.</returns>
        public static Line ToLine(this Line2D line, double z = 0)
        {
            return new Line(line.StartPoint.ToPoint(z), line.EndPoint.ToPoint(z));
        }

        /// <summary>
        /// To the arc.
        /// </summary>
        /// <param name="arc">The arc.</param>
        /// <param name="z">The z value.</param>
        /// <returns>Returns an arc.</returns>
        public static Arc ToArc(this Arc2D arc, double z = 0)
        {
            // The arc's sense is carried by the normal: +Z for counterclockwise and -Z otherwise.
            // This lets start and end be copied unchanged.
            Vector vector = arc.CounterClockwise ? new Vector(0, 0, 1) : new Vector(0, 0, -1);
            // The reference direction gets z = 0 so it lies in the plane perpendicular to the
            // normal.
            return new Arc(new Axis(arc.Center.ToPoint(z), vector, new Vector(arc.Direction.X, arc.Direction.Y, 0)), arc.Radius, arc.Start, arc.End);
        }

        /// <summary>
        /// To the ellipse.
        /// </summary>
        /// <param name="ellipse">The ellipse.</param>
        /// <returns>Returns an ellipse.</returns>
        public static Ellipse ToEllipse(this Ellipse2D ellipse)
        {
            // The ellipse is always placed at z = 0 with a +Z normal.
            return new Ellipse(ellipse.Major, ellipse.Minor, ellipse.Start, ellipse.End, new Axis(ellipse.Axis.Location.ToPoint(), new Vector(0, 0, 1), new Vector(ellipse.Axis.Direction.X, ellipse.Axis.Direction.Y, 0)));
        }
    }
}
