/*
 * Corner is a zero-length curve that sits at one point, the location of its axis, and carries an
 * angular range from Start to End around the axis direction. Every point query returns that single
 * location. Each transform builds a new Corner from a transformed axis and keeps the angles
 * unchanged. Equality, overlap and parameter lookup all compare locations, with equality also
 * checking the angles and axis directions.
 */
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry2D.Tools;
using System;

namespace Nortabex.Geometry.Core.Classes.Curves
{
    [ExcludedFromCodeAnalysis]
    public class Corner : CurveBase, ICurve
    {
        /// <summary>
        /// The base gets an empty adaptor curve, so the corner has no underlying geometry. The loop
        /// lifts End by whole turns until it is no less than Start; for example, Start 3 and End -1
        /// give End ≈ 5.283.
        /// </summary>
        public Corner(IAxis axis, double start, double end) : base(GeomAdaptorCurveFactory.EmptyGeomAdaptorCurve())
        {
            Axis = axis;
            StartPoint = axis.Location;
            Start = start;
            End = end;
            while (End < Start)
                //correction since values shouldnt be negative coming from c#
                End += 2 * Math.PI;
        }

        public Corner(Corner corner) : this(corner.Axis, corner.Start, corner.End) { }

        public IAxis Axis { get; }

        /// <summary>
        /// Only an axis along +Z or -Z gives a direction, compared with the vector's default
        /// tolerance; any tilted axis gives NoDirection.
        /// </summary>
        public Direction RotationDirection()
        {
            if (Axis.Direction.IsEqual(new Vector(0, 0, 1)))
                return Direction.ClockWise;
            else if (Axis.Direction.IsEqual(new Vector(0, 0, -1)))
                return Direction.CounterClockWise;
            else
                return Direction.NoDirection;
        }

        public override double Start { get; }

        /// <summary>
        /// Since the constructor keeps End ≥ Start, the mean lies inside the range; for example,
        /// Start 0 and End 3π/2 give 3π/4.
        /// </summary>
        public override double Middle => ((Start + End) / 2);

        public override double End { get; }

        public override double Length => 0;

        public override IPoint StartPoint { get; }

        public override IPoint MiddlePoint => StartPoint;

        public override IPoint EndPoint => StartPoint;

        public override ICurve Clone()
        {
            return new Corner(Axis, Start, End);
        }

        public override ICurve Reverse()
        {
            SimpleAxis mirrorAxis = new SimpleAxis(new Vector(1, 0, 0));
            // Only the axis direction is mirrored, in an axis along X. The location and XDirection
            // are kept.
            Axis axis = new Axis(Axis.Location, Axis.Direction.Mirror(mirrorAxis), Axis.XDirection);
            // The angles map through 2π − θ and swap ends. For example, Start 0 and End 1 give
            // start ≈ 5.283 and end 0, which the constructor lifts to 2π.
            double start = (2 * Math.PI - End) % (2 * Math.PI);
            double end = (2 * Math.PI - Start) % (2 * Math.PI);
            return new Corner(axis, start, end);
        }

        public override ICurve Translate(IVector translation)
        {
            return new Corner(Axis.Translate(translation), Start, End);
        }

        public override ICurve Mirror(ISimpleAxis axis)
        {
            return new Corner(Axis.Mirror(axis), Start, End);
        }

        public override ICurve Rotate(ISimpleAxis axis, double angle)
        {
            return new Corner(Axis.Rotate(axis, angle), Start, End);
        }

        /// <summary>
        /// The tolerance applies to the location and both angles. The two axis directions use their
        /// own default comparison.
        /// </summary>
        public override bool IsEqual(ICurve curve, double tolerance = Constants2D.FineLinearTolerance)
        {
            if (curve is Corner cCurve)
            {
                return cCurve.StartPoint.IsEqual(this.StartPoint, tolerance) &&
                    Math.Abs(curve.Start - Start) < tolerance &&
                    Math.Abs(curve.End - End) < tolerance &&
                    cCurve.Axis.Direction.IsEqual(Axis.Direction) &&
                    cCurve.Axis.XDirection.IsEqual(Axis.XDirection);
            }
            return false;
        }

        public override bool IsReverseEqual(ICurve curve, double tolerance = Constants2D.FineLinearTolerance)
        {
            if (curve is Corner cCurve)
            {
                // The other corner is reversed and then compared with this one, not the other way
                // round.
                ICurve reverseCurve = cCurve.Reverse();
                return IsEqual(reverseCurve, tolerance);
            }
            return false;
        }

        public override ICurve Multiply(double scalar)
        {
            return new Corner(Axis.Multiply(scalar), Start, End);
        }

        public override bool IsOverlapping(ICurve curve)
        {
            // Only the locations are compared, at a fixed 1e-10 tolerance; angles and axes are
            // ignored.
            if (curve is Corner cCurve)
                return cCurve.StartPoint.IsEqual(this.StartPoint, 1e-10);
            return false;
        }

        public override string ToString(int digits)
        {
            return $"Corner: {StartPoint.ToString(digits)} Start: {MathTools.ToString(Start, digits)} End: {MathTools.ToString(End, digits)}";
        }

        public override Derivative Derivative(double parameter)
        {
            // The parameter is an angle. XDirection is turned by it about the axis direction, and
            // the in-plane normal to its right serves as the tangent.
            IVector xDirection = Axis.XDirection.Rotate(Axis.Direction, parameter);
            IVector yDirection = Axis.Direction.GetNormalInPlaneToRight(xDirection);

            return new Derivative(Axis.Location, yDirection);
        }

        public override IPointTangentNormal GetPointTangentNormal(double parameter)
        {
            Derivative derivative = Derivative(parameter);
            // The normal is taken against the global +Z, not the corner's own axis.
            IVector normal = derivative.Tangent.GetNormalInPlaneToRight(new Vector(0, 0, 1));

            return new PointTangentNormal(StartPoint, derivative.Tangent, normal);
        }

        public override IntersectionAngle IntersectionAngleXAxis()
        {
            throw new NotImplementedException();
        }

        public override IntersectionAngle IntersectionAngle(ICurve curve)
        {
            throw new NotImplementedException();
        }

        public override IPoint Point(double parameter)
        {
            return StartPoint;
        }

        /// <summary>
        /// Any point within distanceTolerance of the location maps to Start. Otherwise the
        /// parameter is NaN and the result false.
        /// </summary>
        public override bool Parameter(IPoint point, out double parameter, double distanceTolerance = Constants2D.DistanceTolerance)
        {
            if (StartPoint.Distance(point) > distanceTolerance)
            {
                parameter = double.NaN;
                return false;
            }

            parameter = Start;
            return true;
        }
    }
}
