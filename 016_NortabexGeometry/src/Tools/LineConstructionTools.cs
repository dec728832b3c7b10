namespace Nortabex.Geometry.Tools
{
    using Core.Classes;
    using Core.Classes.Curves;
    using Core.Extensions;
    using Common;
    using Nortabex.Geometry.Extensions;
    using System;

    /// <summary>
    ///     Construction algorithms for lines.
    /// </summary>
    public static class LineConstructionTools
    {
        /// <summary>
        ///     Defines the distance which is used to create almost infinite lines.
        /// </summary>
        public const double InfiniteDistance = 10000;

        /// <summary>
        ///     Creates a line that is parallel to the input line and has the given offset.
        /// </summary>
        /// <param name="offset">The offset to generate.</param>
        /// <param name="line">The line on which the parallel line should be built.</param>
        /// <returns>The line that is parallel to the initial line.</returns>
        public static Line CreateParallel(double offset, Line line)
        {
            // The offset vector is the in-plane normal to the right of the start tangent, so a
            // positive offset moves the line to the right of its direction and a negative one to
            // the left.
            var offsetVector = line.StartDerivative.Tangent.GetNormalInXYPlaneToRight();
            return new Line(line.StartPoint.Add(offsetVector.Multiply(offset).ToPoint()),
                            line.EndPoint.Add(offsetVector.Multiply(offset).ToPoint()));
        }

        /// <summary>
        ///     Creates a perpendicular line to the given input line by rotating it around the given point.
        /// </summary>
        /// <param name="line">The line on which a perpendicular line should be built.</param>
        /// <param name="point">The point around which the line is rotated.</param>
        /// <returns>The line that is perpendicular to the initial line.</returns>
        public static Line CreatePerpendicular(Line line, IPoint point)
        {
            // Rotation is about the Z axis through the given point, so the result keeps the length
            // of the input line and only its direction turns by 90 degrees.
            return (Line)line.Rotate(new SimpleAxis(point, new Vector(0, 0, 1)), System.Math.PI / 2.0);
        }

        /// <summary>
        ///     Creates a (two sided infinite) line that starts at the given start point and goes in the given direction.
        /// </summary>
        /// <param name="start">The start point.</param>
        /// <param name="angle">The angle to follow.</param>
        /// <returns>The infinite line.</returns>
        public static Line CreateInfiniteLine(IPoint start, double angle)
        {
            // The angle is measured from the positive X axis, counter-clockwise about Z.
            var direction = new Vector(1, 0, 0).Rotate(new Vector(0, 0, 1), angle);

            // The unit direction line starts at the origin; translating by the vector to the start
            // point moves it to start there before it is extended.
            var offset = new Vector(new Point(0, 0, 0), start);
            return CreateInfiniteLine(((Line)direction.ToLine().Translate(offset)));
        }

        /// <summary>
        ///     Creates a (two sided infinite) line that passes the given points.
        /// </summary>
        /// <param name="start">The start point.</param>
        /// <param name="end">The end point.</param>
        public static Line CreateInfiniteLine(IPoint start, IPoint end)
        {
            return CreateInfiniteLine(new Line(start, end));
        }

        /// <summary>
        ///     Creates a (two sided infinite) line that continues the given one.
        /// </summary>
        /// <param name="line">The line.</param>
        public static Line CreateInfiniteLine(Line line)
        {
            var direction = line.StartDerivative.Tangent;
            // Both ends are placed InfiniteDistance from the middle point along the start tangent,
            // so the result is 20000 long and centred on the input line's middle, not on its start
            // point.
            var start = direction.Multiply(-InfiniteDistance).ToPoint().Add(line.MiddlePoint);
            var end = direction.Multiply(InfiniteDistance).ToPoint().Add(line.MiddlePoint);
            return new Line(start, end);
        }

        /// <summary>
        ///     Creates a line that is located with an axis halfway between the two given lines.
        /// </summary>
        /// <param name="line1">The first line.</param>
        /// <param name="line2">The second line.</param>
        /// <returns>The line with the bisector axis.</returns>
        public static Line CreateBisector(Line line1, Line line2)
        {
            // A non-null intersection is taken to mean the lines are not parallel; otherwise the
            // bisector is the line midway between them.
            if (line1.Intersect(line2) != null)
            {
                Line xAxis = new Line(new Point(0, 0, 0), new Point(1, 0, 0));

                // Both angles are measured against the X axis so they can be averaged directly.
                double angle1 = line1.IntersectionAngle(xAxis).Angle;
                double angle2 = line2.IntersectionAngle(xAxis).Angle;
                // Both branches give the mean of the two angles, e.g. 0.2 and 0.6 give 0.4.
                double angle = (angle1 < angle2) ? angle1 + 0.5 * (angle2 - angle1) : angle2 + 0.5 * (angle1 - angle2);
                // The result is a unit-length line through the origin, so it carries only the
                // bisecting direction, not the position of the intersection point.
                return new Vector(System.Math.Cos(angle), System.Math.Sin(angle), 0).ToLine();
            }
            else
            {
                return CreateBisectorForParallel(line1, line2);
            }
        }

        private static Line CreateBisectorForParallel(Line line, Line otherLine)
        {
            // Half the perpendicular distance from this line's start to the other line, e.g. lines
            // 4 apart give 2.
            double distance = line.StartPoint.ProjectOnInfinite(otherLine).Nearest.Distance / 2.0;
            // The perpendicular through the start point is used to find which side the other line
            // lies on.
            Line perpendicular = CreatePerpendicular(line, line.StartPoint);
            // The direction towards the other line's side decides whether the translation goes
            // left or right.
            IVector direction = new Vector(perpendicular.StartPoint, perpendicular.Intersect(otherLine)).Normalize();
            return (Line)line.Translate(direction.Multiply(distance));
        }
    }
}
