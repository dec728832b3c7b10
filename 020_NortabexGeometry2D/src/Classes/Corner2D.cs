/*
 * Models a corner as one point, the axis location, with an angle range from Start to End and a
 * turning sense. The constructor raises End by whole turns until it is not below Start, then takes
 * both end points from the axis location. Distance, point tests and Point all work against that
 * single point. Translate and Copy rebuild a corner with the same angles.
 */
using System;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry2D.Classes
{
    [ExcludedFromCodeAnalysis]
    public class Corner2D: ICurve2D
    {
        public Corner2D(IAxis2D axis, double startAngle, double endAngle, bool ccw)
        {
            this.Axis = axis;
            // Atan2 gives the angle of the axis direction in radians, within −π..π; direction
            // (0,1) gives π/2.
            this._parameterDirectionX = Math.Atan2(axis.Direction.Y, axis.Direction.X);
            this.Start = startAngle;
            this.End = endAngle;
            // Adds 2π until End is at least Start; for Start 3π/2 and End π/2, End becomes 5π/2, a
            // span of π. Equal angles stay as given.
            while (this.End < this.Start)
            {
                this.End += 2 * Math.PI;
            }
            this.Ccw = ccw;
            // Both end points are the same instance, read from the axis at construction time.
            this.StartPoint = this.Axis.Location;
            this.EndPoint = this.Axis.Location;
            while (this.End < this.Start)
            {
                this.End += 2 * Math.PI;
            }
            this.Ccw = ccw;
        }

        /// <summary>
        /// The setter replaces Axis without updating StartPoint and EndPoint, which keep the old
        /// location, while Direction reads the new axis.
        /// </summary>
        public IAxis2D Axis { get; set;}

        public bool Ccw { get; }

        public IPoint2D StartPoint { get; }

        public IPoint2D EndPoint { get; }
        private double _parameterDirectionX;

        public IVector2D Direction => this.Axis.Direction;

        public double Start { get; }

        public double End { get; }

        public Derivative2D StartDerivative { get { throw new NotImplementedException(); } }

        public Derivative2D EndDerivative { get { throw new NotImplementedException(); } }

        public double Distance(IPoint2D point)
        {
            return StartPoint.Distance(point);
        }

        public bool IsPointOnCurve(IPoint2D point, double distanceTolerance = 1E-08)
        {
            return this.IsPointOnCurve(point, out _, distanceTolerance);
        }

        public bool IsPointOnCurve(IPoint2D point, out double parameter, double distanceTolerance = 1E-08)
        {
            // The test is strict, so a point exactly at the tolerance still counts as on the
            // corner, and a match always reports Start as its parameter.
            if (this.StartPoint.Distance(point) > distanceTolerance)
            {
                parameter = double.NaN;
                return false;
            }

            parameter = this.Start;
            return true;
        }

        public IVector2D Tangent(double parameter)
        {
            throw new NotImplementedException();
        }

        public IVector2D Normal(double parameter)
        {
            throw new NotImplementedException();
        }

        public double Parameter(IPoint2D point, double distanceTolerance = 1E-08)
        {
            throw new NotImplementedException();
        }

        public ICurve2D Mirror(IAxis2D axis)
        {
            throw new NotImplementedException();
        }

        public ICurve2D Translate(IVector2D vector)
        {
            // Only the axis moves; the already normalized angles and the turning sense carry over
            // unchanged.
            return new Corner2D(this.Axis.Translate(vector), this.Start, this.End, this.Ccw);
        }

        public ICurve2D Rotate(IAxis2D axis, double angle)
        {
            throw new NotImplementedException();
        }

        public ICurve2D Mirrored(ICurve2D mirrorAxis)
        {
            throw new NotImplementedException();
        }

        public ICurve2D Copy()
        {
            return new Corner2D(new Axis2D(this.Axis.Location, this.Axis.Direction), this.Start, this.End, this.Ccw);
        }

        public bool IsOnCurve(IPoint2D point)
        {
            throw new NotImplementedException();
        }

        public IPoint2D Point(double parameter)
        {
            // Both bounds are inclusive, so passing exactly Start or End returns the corner point,
            // as does a call with that value when Start equals End.
            if (parameter >= this.Start && parameter <= this.End)
            {
                return this.StartPoint;
            }

            // A parameter outside Start..End throws a plain Exception instead of returning a
            // point.
            throw new Exception();
        }

        public IPoint2D ProjectPointOnCurve(IPoint2D point)
        {
            throw new NotImplementedException();
        }

        public ICurve2D Multiply(double scalar)
        {
            throw new NotImplementedException();
        }
    }
}
