/*
 * Contract for a 3D curve that can be cloned, scaled, transformed and reversed. Start, Middle and
 * End give parameter values. Point, Derivative, GetPointTangentNormal and Curvature evaluate the
 * curve at any parameter, and the start, middle and end properties return the same data
 * ready-made.
 */
using System;

using Nortabex.Annotations;

namespace Nortabex.Geometry.Common
{
    [ExcludedFromCodeAnalysis]
    public interface ICurve : ICloneable<ICurve>, IScalable<ICurve>, ITransformable<ICurve, IVector, ISimpleAxis>, IReversible
    {
        string Type { get; }

        double Start { get; }

        double Middle { get; }

        double End { get; }

        double Length { get; }

        Derivative StartDerivative { get; }

        Derivative MiddleDerivative { get; }

        Derivative EndDerivative { get; }

        IPointTangentNormal StartPointTangentNormal { get; }

        IPointTangentNormal MiddlePointTangentNormal { get; }

        IPointTangentNormal EndPointTangentNormal { get; }

        IPoint StartPoint { get; }

        IPoint MiddlePoint { get; }

        IPoint EndPoint { get; }

        /// <summary>
        /// Equality defaults to the fine linear tolerance, 1e-10. That is stricter than the 1e-8
        /// distance tolerance that the point lookups below use.
        /// </summary>
        bool IsEqual(ICurve curve, double tolerance = Constants2D.FineLinearTolerance);

        bool IsReverseEqual(ICurve curve, double tolerance = Constants2D.FineLinearTolerance);

        bool IsOverlapping(ICurve curve);

        string ToString();

        string ToString(int digits);

        Derivative Derivative(double parameter);

        IPointTangentNormal GetPointTangentNormal(double parameter);

        /// <summary>
        /// Each result pairs an angle with the bisector vector between the two directions.
        /// </summary>
        IntersectionAngle IntersectionAngleXAxis();

        IntersectionAngle IntersectionAngle(ICurve curve);

        IPoint Point(double parameter);

        /// <summary>
        /// The bool reports whether a parameter was found. Check it before using the out value.
        /// </summary>
        bool Parameter(IPoint point, out double parameter, double distanceTolerance = Constants2D.DistanceTolerance);

        bool IsPointOnCurve(IPoint point, double distanceTolerance = Constants2D.DistanceTolerance);

        bool IsPointOnCurve(IPoint point, out double parameter, double distanceTolerance = Constants2D.DistanceTolerance);

        double Curvature(double parameter);

        string ToOccString();
    }
}
