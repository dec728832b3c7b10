namespace Nortabex.Geometry.Core.Extensions
{
    using System;
    using System.Collections.Generic;
    using System.Text;

    using Nortabex.Geometry.Common;
    using Nortabex.Geometry2D.Classes;

    /// <summary>
    /// Class for extensions creating code string out of <see cref="ICurve2D"/>.
    /// </summary>
    public static class Curve2dToCodeExtensions
    {
        /// <summary>
        /// To the code.
        /// </summary>
        /// <param name="curves">The curves.</param>
        /// <param name="digits">The digits.</param>
        /// <returns>Returns the code string.</returns>
        public static string ToCode(this IEnumerable<ICurve2D> curves, int digits = -1)
        {
            // Writes a collection initializer. Every element, including the last, gets a trailing
            // comma, which C# accepts. An empty sequence yields an empty initializer.
            StringBuilder tmpStringBuilder = new StringBuilder();
            tmpStringBuilder.Append("new List<ICurve2D>" + Environment.NewLine);
            tmpStringBuilder.Append("{" + Environment.NewLine);

            foreach (ICurve2D curve in curves)
            {
                tmpStringBuilder.Append("    " + curve.ToCode(digits) + "," + Environment.NewLine);
            }
            tmpStringBuilder.Append("};" + Environment.NewLine);
            return tmpStringBuilder.ToString();
        }

        /// <summary>
        /// To the code.
        /// </summary>
        /// <param name="curve">The curve.</param>
        /// <param name="digits">The digits.</param>
        /// <returns>Returns the code string.</returns>
        /// <exception cref="NotImplementedException">Thrown if there is no code generation.</exception>
        public static string ToCode(this ICurve2D curve, int digits = -1)
        {
            if (curve is Line2D line)
            {
                // Points are written through their own ToString with the requested digits. The
                // default of -1 is passed on unchanged.
                return "new Line2D(new Point2D(" + line.StartPoint.ToString(digits) + "), new Point2D(" + line.EndPoint.ToString(digits) + "))";
            }

            if (curve is Arc2D arc)
            {
                // Start and end angles are written as multiples of pi rather than raw radians.
                // Radius and axis ignore digits and use the invariant culture.
                return "new Arc2D("
                + arc.Axis.ToCode()
                + ", " + arc.Radius.ToInvariantCultureString()
                + ", " + CurveExtensions.ConvertToMultiplesOfPi(arc.Start)
                + ", " + CurveExtensions.ConvertToMultiplesOfPi(arc.End)
                + ", " + arc.CounterClockwise.ToString().ToLowerInvariant()
                + ")";
            }

            if (curve is Ellipse2D ellipse)
            {
                return "new Ellipse2D("
                + ellipse.Major.ToInvariantCultureString()
                + ", " + ellipse.Minor.ToInvariantCultureString()
                + ", " + ellipse.Axis.ToCode()
                + ")";
            }

            // Curve types other than line, arc and ellipse throw.
            throw new NotImplementedException();
        }

        /// <summary>
        /// To the code.
        /// </summary>
        /// <param name="axis2D">The axis2 d.</param>
        /// <returns>Returns the code string.</returns>
        public static string ToCode(this IAxis2D axis2D)
        {
            // Coordinates are formatted with the invariant culture, independent of the current
            // culture.
            return "new Axis2D("
            + FormattableString.Invariant($"new Point2D({axis2D.Location.X}, {axis2D.Location.Y}), ")
            + FormattableString.Invariant($"new Vector2D({axis2D.Direction.X}, {axis2D.Direction.Y}))");
        }

        /// <summary>
        /// To the code.
        /// </summary>
        /// <param name="point">The point.</param>
        /// <returns>Returns the code string.</returns>
        public static string ToCode(this IPoint2D point)
        {
            // Relies on the point's ToString producing a comma-separated coordinate list.
            return $"new Point2D({point})";
        }

        /// <summary>
        /// To the code.
        /// </summary>
        /// <param name="vector">The vector.</param>
        /// <returns>Returns the code string.</returns>
        public static string ToCode(this IVector2D vector)
        {
            return $"new Vector2D({vector})";
        }
    }
}
