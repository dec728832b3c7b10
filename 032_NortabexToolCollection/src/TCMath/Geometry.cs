/*
 * Holds the plain geometric values used by the math routines: 2D and 3D points, line and arc
 * elements, and an axis-parallel box built from either element. A box made from a Line or Arc
 * covers that element's extent. Intersects compares two boxes, each widened by its own Tolerance,
 * with the other box optionally shifted. MathHelper converts between degrees and radians.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.ToolCollection.TCMath.Geometry.Elements;

namespace Nortabex.ToolCollection.TCMath
{
    public static class MathHelper
    {
        /// <summary>
        /// About 57.2958 degrees per radian.
        /// </summary>
        public const double RAD_TO_GRAD = 180 / Math.PI;

        public static double DegreeToRad(double degree) => degree * Math.PI / 180;
    }
}

namespace Nortabex.ToolCollection.TCMath.Geometry
{
    public class Point2D
    {
        public Point2D(double x, double y) { X = x; Y = y; }

        public double X { get; set; }
        public double Y { get; set; }

        public double Distance(Point2D other) => Math.Sqrt((X - other.X) * (X - other.X) + (Y - other.Y) * (Y - other.Y));
    }

    public class Point3D
    {
        public Point3D() { }
        public Point3D(double x, double y, double z) { X = x; Y = y; Z = z; }

        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
    }

    /// <summary>
    /// Axis-parallel 2D box. Tolerance widens it for the overlap test (a negative one shrinks it, so boxes that only touch do not overlap).
    /// </summary>
    public class BoundingBox
    {
        public BoundingBox(double xMin, double xMax, double yMin, double yMax, double tolerance = 1e-10)
        {
            XMin = xMin; XMax = xMax; YMin = yMin; YMax = yMax; Tolerance = tolerance;
        }

        /// <summary>
        /// Takes the smaller and larger coordinate of the two ends, so the end order does not
        /// matter, and keeps the default tolerance of 1e-10.
        /// </summary>
        public BoundingBox(Line line)
            : this(Math.Min(line.X1, line.X2), Math.Max(line.X1, line.X2), Math.Min(line.Y1, line.Y2), Math.Max(line.Y1, line.Y2)) { }

        /// <summary>
        /// Chains to a zero box so that Tolerance gets its default; the extents are assigned below.
        /// </summary>
        public BoundingBox(Arc arc) : this(0, 0, 0, 0)
        {
            // End points plus every quadrant point (0, 90, 180, 270 degrees) the sweep passes.
            var angles = new List<double> { arc.StartAngle, arc.StartAngle + arc.Sweep };
            // Ordering the two end angles lets a negative sweep be handled the same way as a
            // positive one.
            var from = Math.Min(angles[0], angles[1]);
            var to = Math.Max(angles[0], angles[1]);
            // k starts at the first multiple of pi/2 at or after from. For example, start 0 and
            // sweep pi add 0, pi/2 and pi, giving X from -r to r and Y from 0 to r around the
            // centre.
            for (var k = Math.Ceiling(from / (Math.PI / 2)); k * Math.PI / 2 <= to; k++)
                angles.Add(k * Math.PI / 2);
            var xs = angles.Select(a => arc.Center.X + arc.Radius * Math.Cos(a)).ToList();
            var ys = angles.Select(a => arc.Center.Y + arc.Radius * Math.Sin(a)).ToList();
            XMin = xs.Min(); XMax = xs.Max(); YMin = ys.Min(); YMax = ys.Max();
        }

        public double XMin { get; }
        public double XMax { get; }
        public double YMin { get; }
        public double YMax { get; }
        public double Tolerance { get; }

        /// <summary>
        /// Overlap with the other box shifted by (dx, dy).
        /// </summary>
        public bool Intersects(BoundingBox other, double dx = 0, double dy = 0)
        {
            // Each box widens its own bounds by its own tolerance, and the comparisons use <=, so
            // edges that just touch count as overlapping.
            return XMin - Tolerance <= other.XMax + dx + other.Tolerance && other.XMin + dx - other.Tolerance <= XMax + Tolerance
                && YMin - Tolerance <= other.YMax + dy + other.Tolerance && other.YMin + dy - other.Tolerance <= YMax + Tolerance;
        }
    }
}

namespace Nortabex.ToolCollection.TCMath.Geometry.Elements
{
    public abstract class Geometrie
    {
    }

    public class Line : Geometrie
    {
        public Line(double x1, double y1, double x2, double y2) { X1 = x1; Y1 = y1; X2 = x2; Y2 = y2; }

        public double X1 { get; }
        public double Y1 { get; }
        public double X2 { get; }
        public double Y2 { get; }
    }

    /// <summary>
    /// Counterclockwise arc from StartAngle over Sweep (radians).
    /// </summary>
    public class Arc : Geometrie
    {
        public Arc(Point2D center, double radius, double startAngle, double sweep)
        {
            Center = center; Radius = radius; StartAngle = startAngle; Sweep = sweep;
        }

        public Arc(double centerX, double centerY, double radius, double startAngle, double sweep)
            : this(new Point2D(centerX, centerY), radius, startAngle, sweep) { }

        public Point2D Center { get; }
        public double Radius { get; }
        public double StartAngle { get; }
        public double Sweep { get; }
    }
}
