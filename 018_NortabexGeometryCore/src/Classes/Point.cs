/*
 * Immutable 3D point: every operation returns a new Point, and rotation and mirroring work on the
 * vector from the axis location, then translate that location by the result.
 */
using System;
using gp;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Core.Classes
{
    /// <summary>
    /// 3D point; GpPoint gives it to the kernel as a gp_Pnt.
    /// </summary>
    [Immutable]
    public class Point : IPoint
    {
        public Point() : this(0, 0, 0)
        {
        }

        /// <summary>
        /// Z defaults to 0, so two-argument calls and the IPoint2D constructor give points in the
        /// XY plane.
        /// </summary>
        public Point(double x, double y, double z = 0)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public Point(IPoint point) : this(point.X, point.Y, point.Z)
        {
        }

        public Point(IPoint2D point) : this(point.X, point.Y)
        {
        }

        public Point(gp_Pnt point) : this(point.X(), point.Y(), point.Z())
        {
        }

        public double X { get; }

        public double Y { get; }

        public double Z { get; }

        public gp_Pnt GpPoint => new gp_Pnt(X, Y, Z);

        public double DistanceToZero => Distance(0, 0, 0);

        public double Distance(IPoint point) => Distance(point.X, point.Y, point.Z);

        public double Distance(double x, double y, double z) => Math.Sqrt((X - x) * (X - x) + (Y - y) * (Y - y) + (Z - z) * (Z - z));

        /// <summary>
        /// Tolerant equality: true when the Euclidean distance is at most the given tolerance.
        /// </summary>
        public bool IsEqual(IPoint point, double distance = Constants2D.FineLinearTolerance) => Distance(point) <= distance;

        public override string ToString() => ToString(8);

        /// <summary>
        /// Each coordinate is rounded to the given digits and written with invariant culture, space
        /// separated.
        /// </summary>
        public string ToString(int digits) => $"Point: {X.RoundTo(digits).ToInvariantCultureString()} {Y.RoundTo(digits).ToInvariantCultureString()} {Z.RoundTo(digits).ToInvariantCultureString()}";

        public IPoint Add(IPoint point) => new Point(X + point.X, Y + point.Y, Z + point.Z);

        public IPoint Translate(IVector vector) => new Point(X + vector.X, Y + vector.Y, Z + vector.Z);

        public IPoint Multiply(double scalar) => new Point(X * scalar, Y * scalar, Z * scalar);

        public IPoint Rotate(ISimpleAxis axis, double angle)
        {
            // Example: (2,1,0) about the Z axis through (1,1,0) by PI/2 gives the vector (1,0,0),
            // rotated to (0,1,0), so the result is (1,2,0).
            IVector rotated = new Vector(axis.Location, this).Rotate(axis.Direction, angle);
            return axis.Location.Translate(rotated);
        }

        /// <summary>
        /// Axial symmetry about the axis line.
        /// </summary>
        public IPoint Mirror(ISimpleAxis axis)
        {
            IVector mirrored = new Vector(axis.Location, this).Mirror(axis);
            return axis.Location.Translate(mirrored);
        }
    }
}
