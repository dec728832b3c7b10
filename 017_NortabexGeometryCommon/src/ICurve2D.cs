/*
 * Contract for a 2D curve that answers point, tangent, normal, projection and distance queries by
 * parameter, and can be scaled and transformed about IAxis2D axes. Unlike ICurve, it is neither
 * cloneable nor reversible.
 */
namespace Nortabex.Geometry.Common
{
    public interface ICurve2D : IScalable<ICurve2D>, ITransformable<ICurve2D, IVector2D, IAxis2D>
    {
        double Start { get; }

        double End { get; }

        IPoint2D StartPoint { get; }

        IPoint2D EndPoint { get; }

        IVector2D Direction { get; }

        /// <summary>
        /// Unlike ICurve.Parameter, this returns the parameter directly with no success flag. Use
        /// the out overload of IsPointOnCurve to learn whether the point actually lies on the
        /// curve.
        /// </summary>
        double Parameter(IPoint2D point, double distanceTolerance = Constants2D.DistanceTolerance);

        IPoint2D Point(double parameter);

        IPoint2D ProjectPointOnCurve(IPoint2D point);

        IVector2D Tangent(double parameter);

        IVector2D Normal(double parameter);

        Derivative2D StartDerivative { get; }

        Derivative2D EndDerivative { get; }

        double Distance(IPoint2D point);

        bool IsPointOnCurve(IPoint2D point, double distanceTolerance = Constants2D.DistanceTolerance);

        bool IsPointOnCurve(IPoint2D point, out double parameter, double distanceTolerance = Constants2D.DistanceTolerance);
    }
}
