/*
 * Immutable 3D vector whose operations each return a new Vector; angle tests use AngularTolerance,
 * the axis rotations all go through the general Rodrigues rotation, and the oriented XY normals
 * flip the right normal to a fixed side.
 */
using System;
using gp;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Core.Classes
{
    /// <summary>
    /// 3D vector; GpVector gives it to the kernel as a gp_Vec.
    /// </summary>
    [Immutable]
    public class Vector : IVector
    {
        public Vector(double x, double y, double z = 0)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public Vector(IPoint point) : this(point.X, point.Y, point.Z)
        {
        }

        public Vector(IPoint from, IPoint to) : this(to.X - from.X, to.Y - from.Y, to.Z - from.Z)
        {
        }

        public Vector(IVector vector) : this(vector.X, vector.Y, vector.Z)
        {
        }

        public Vector(gp_Vec vector) : this(vector.X(), vector.Y(), vector.Z())
        {
        }

        public Vector(gp_Dir direction) : this(direction.X(), direction.Y(), direction.Z())
        {
        }

        public double X { get; }

        public double Y { get; }

        public double Z { get; }

        public gp_Vec GpVector => new gp_Vec(X, Y, Z);

        public double Magnitude => Math.Sqrt(Dot(this));

        /// <summary>
        /// The tolerance is absolute: it bounds the length of this minus the other, whatever the
        /// lengths of the two vectors.
        /// </summary>
        public bool IsEqual(IVector point, double distance = Constants2D.FineLinearTolerance) => Add(point.Multiply(-1)).Magnitude <= distance;

        public IVector Clone() => new Vector(this);

        /// <summary>
        /// True within AngularTolerance of PI; IsCollinearTo also accepts angles within it of zero.
        /// </summary>
        public bool IsOppositeTo(IVector other) => GetIntersectionAngle(other) >= Math.PI - Constants2D.AngularTolerance;

        public bool IsCollinearTo(IVector vector)
        {
            double angle = GetIntersectionAngle(vector);
            return angle <= Constants2D.AngularTolerance || angle >= Math.PI - Constants2D.AngularTolerance;
        }

        /// <summary>
        /// Angle in [0, PI].
        /// </summary>
        public double GetIntersectionAngle(IVector vector) => Math.Atan2(CrossProduct(vector).Magnitude, Dot(vector));

        /// <summary>
        /// Angle in (-PI, PI], positive when the cross product points along the reference vector.
        /// </summary>
        public double GetIntersectionAngle(IVector vector, IVector refVector)
        {
            double angle = GetIntersectionAngle(vector);
            // Example: from (1,0,0) to (0,1,0) the cross product is (0,0,1), so with reference
            // (0,0,1) the angle is PI/2 and with (0,0,-1) it is -PI/2; a zero cross product keeps
            // the angle positive.
            return CrossProduct(vector).Dot(refVector) < 0 ? -angle : angle;
        }

        public override string ToString() => ToString(8);

        public string ToString(int digits) => $"Vector: {X.RoundTo(digits).ToInvariantCultureString()} {Y.RoundTo(digits).ToInvariantCultureString()} {Z.RoundTo(digits).ToInvariantCultureString()}";

        public IVector Add(IVector vector) => new Vector(X + vector.X, Y + vector.Y, Z + vector.Z);

        /// <summary>
        /// A zero vector gives 1 / 0, so its components come out non-finite rather than throwing.
        /// </summary>
        public IVector Normalize() => Multiply(1 / Magnitude);

        public IVector Multiply(double scalar) => new Vector(X * scalar, Y * scalar, Z * scalar);

        public double Dot(IVector vector) => X * vector.X + Y * vector.Y + Z * vector.Z;

        public IVector CrossProduct(IVector secondVector) => new Vector(Y * secondVector.Z - Z * secondVector.Y, Z * secondVector.X - X * secondVector.Z, X * secondVector.Y - Y * secondVector.X);

        /// <summary>
        /// Rotates the XY part by -90 degrees and drops Z: (1,0,5) gives (0,-1,0).
        /// </summary>
        public IVector GetNormalInXYPlaneToRight() => new Vector(Y, -X, 0);

        /// <summary>
        /// Just this x vector: (1,0,0) x (0,0,1) = (0,-1,0), the same as the XY right normal.
        /// </summary>
        public IVector GetNormalInPlaneToRight(IVector vector) => CrossProduct(vector);

        /// <summary>
        /// A negative orientation picks the normal toward negative Y; zero or positive picks the
        /// other.
        /// </summary>
        public IVector GetOrientedNormal(double orientation) => orientation < 0 ? GetNegativeOrientedNormal() : GetPositiveOrientedNormal();

        /// <summary>
        /// The XY normal pointing to positive Y (to positive X when it lies on the X axis).
        /// </summary>
        public IVector GetPositiveOrientedNormal()
        {
            IVector normal = GetNormalInXYPlaneToRight();
            // For (1,0,0) the right normal (0,-1,0) has negative Y and flips to (0,1,0); for
            // (0,1,0) it is (1,0,0), kept since Y is 0 and X is positive.
            return normal.Y < 0 || (normal.Y == 0 && normal.X < 0) ? normal.Multiply(-1) : normal;
        }

        public IVector GetNegativeOrientedNormal() => GetPositiveOrientedNormal().Multiply(-1);

        /// <summary>
        /// Axial symmetry about the axis direction.
        /// </summary>
        public IVector Mirror(ISimpleAxis mirrorAxis)
        {
            IVector direction = mirrorAxis.Direction.Normalize();
            // 2(v·d)d - v keeps the part along the axis and reverses the rest; only the axis
            // direction is used, so (1,1,0) about the X axis gives (1,-1,0).
            return direction.Multiply(2 * Dot(direction)).Add(Multiply(-1));
        }

        /// <summary>
        /// Right-handed rotation about the axis direction (Rodrigues' formula).
        /// </summary>
        public IVector Rotate(IVector axis, double angle)
        {
            IVector k = axis.Normalize();
            double cos = Math.Cos(angle);
            // v cos + (k x v) sin + k (k·v)(1 - cos); rotating (1,0,0) about Z by PI/2 gives
            // (0,1,0), counter-clockwise seen from positive Z.
            return Multiply(cos).Add(k.CrossProduct(this).Multiply(Math.Sin(angle))).Add(k.Multiply(k.Dot(this) * (1 - cos)));
        }

        public IVector RotateAroundX(double angle) => Rotate(new Vector(1, 0, 0), angle);

        public IVector RotateAroundY(double angle) => Rotate(new Vector(0, 1, 0), angle);

        public IVector RotateAroundZ(double angle) => Rotate(new Vector(0, 0, 1), angle);
    }
}
