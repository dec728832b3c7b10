/*
 * Contract for a 3D point: coordinates, distance to the origin and to another point, tolerant
 * equality, and transforms that return an IPoint.
 */
namespace Nortabex.Geometry.Common
{
    public interface IPoint
    {
        double X { get; }

        double Y { get; }

        double Z { get; }

        double DistanceToZero { get; }

        double Distance(IPoint point);

        double Distance(double x, double y, double z);

        /// <summary>
        /// The default tolerance here is 1e-10, which is looser than the 1e-12 default of
        /// IPoint2D.IsEqual.
        /// </summary>
        bool IsEqual(IPoint point, double distance = Constants2D.FineLinearTolerance);

        string ToString();

        string ToString(int digits);

        IPoint Add(IPoint point);

        IPoint Translate(IVector vector);

        IPoint Rotate(ISimpleAxis axis, double angle);

        IPoint Mirror(ISimpleAxis axis);

        IPoint Multiply(double scalar);
    }
}
