/*
 * Contract for a 3D vector covering addition, scaling, normalisation, dot and cross products,
 * angle and collinearity tests, normals and rotations. Mirror and Rotate are redeclared with new,
 * so a call made through an IVector reference binds to these members rather than to the
 * IMirrorable and IRotatable ones.
 */
using Nortabex.Annotations;

namespace Nortabex.Geometry.Common
{
    [ExcludedFromCodeAnalysis]
    public interface IVector : IRotatable<IVector, IVector>, IMirrorable<IVector, ISimpleAxis>
    {
        double X { get; }

        double Y { get; }

        double Z { get; }

        double Magnitude { get; }

        /// <summary>
        /// The default tolerance is 1e-10.
        /// </summary>
        bool IsEqual(IVector point, double distance = Constants2D.FineLinearTolerance);

        new IVector Clone();

        bool IsOppositeTo(IVector other);

        bool IsCollinearTo(IVector vector);

        double GetIntersectionAngle(IVector vector);

        /// <summary>
        /// The second overload takes a reference vector that goes into the angle calculation.
        /// </summary>
        double GetIntersectionAngle(IVector vector, IVector refVector);

        string ToString(int digits);

        string ToString();

        IVector Add(IVector vector);

        IVector Normalize();

        IVector Multiply(double scalar);

        double Dot(IVector vector);

        IVector GetNormalInXYPlaneToRight();

        IVector GetNormalInPlaneToRight(IVector vector);

        new IVector Mirror(ISimpleAxis mirrorAxis);

        IVector GetOrientedNormal(double orientation);

        IVector GetPositiveOrientedNormal();

        IVector GetNegativeOrientedNormal();

        /// <summary>
        /// Here the axis is only a direction vector, whereas Mirror takes an ISimpleAxis that also
        /// carries a location.
        /// </summary>
        new IVector Rotate(IVector axis, double angle);

        IVector RotateAroundX(double angle);

        IVector RotateAroundY(double angle);

        IVector RotateAroundZ(double angle);

        IVector CrossProduct(IVector secondVector);
    }
}
