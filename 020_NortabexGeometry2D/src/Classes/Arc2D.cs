/*
 * Represents a circular arc as a centre, a radius and an angle span measured from the axis
 * direction, and derives points, tangents, normals and parameters from that span. The constructor
 * fixes the start, middle and end parameters and caches the three points, so later queries do not
 * change the arc. Orientation changes how a parameter maps to an angle: counterclockwise arcs sit
 * at angle t plus the axis angle, and clockwise arcs sit at the axis angle minus t. Mirror,
 * Translate, Rotate, Multiply and Copy each build a new arc and leave this one unchanged.
 */
using System;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.ToolCollection.TCMath.Algorithms;

namespace Nortabex.Geometry2D.Classes
{
    [ExcludedFromCodeAnalysis]
    public class Arc2D : Curve2D
    {
        public Arc2D(double radius) 
            : this(new Axis2D(), radius, 0, 2 * Math.PI, true)
        {
        }

        public Arc2D(IAxis2D axis, double radius)
         : this(axis, radius, 0, 2 * Math.PI, true)
        {
        }

        public Arc2D(double radius, double startAngle, double endAngle, bool counterClockWise = true)
            : this(new Axis2D(), radius, startAngle, endAngle, counterClockWise)
        {
        }

        /// <summary>
        /// Create an 2dimensional arc.
        /// </summary>
        /// <param name="axis">An arc describes a curved path with a cyclic motion (defined as axis parallel to z axis)</param>
        /// <param name="radius">The arc radius.</param>
        /// <param name="startAngle">The start angle of the arc.</param>
        /// <param name="endAngle">The end angle of the arc.</param>
        /// <param name="counterClockWise">True, if the arc path has a counterclockwise orientation. False, if clockwise.</param>
        public Arc2D(IAxis2D axis, double radius, double startAngle, double endAngle, bool counterClockWise = true)
        {
            Axis = axis;
            // Angle of the axis direction in radians, and every parameter is measured relative to
            // it. An axis pointing along +Y turns all points by π/2.
            _parameterDirectionX = Math.Atan2(axis.Direction.Y, axis.Direction.X);
            Radius = radius;
            Start = startAngle;
            End = endAngle;

            // Keeps End at or above Start so the span runs forward; for example, start 3π/2 and
            // end π/2 give End 5π/2 and Middle 2π.
            while (End < Start)
            {
                End += 2 * Math.PI;
            }

            Middle = (End + Start) / 2;
            CounterClockwise = counterClockWise;

            // The points are computed only after CounterClockwise is set, because Point depends on
            // it.
            StartPoint = Point(Start);
            EndPoint = Point(End);
            MiddlePoint = Point(Middle);
        }

        public IAxis2D Axis { get; }

        public IPoint2D Center => Axis.Location;

        public double Radius { get; }

        public override double Start { get; }

        public override double End { get; }

        public override double Middle { get; }

        public bool CounterClockwise { get; }

        public override IPoint2D StartPoint { get; }

        public override IPoint2D EndPoint { get; }

        public override IPoint2D MiddlePoint { get; }

        public override IVector2D Direction => Axis.Direction;

        public override IVector2D Tangent(double parameter)
        {
            // Unit tangent in the direction of increasing parameter, equal to the derivative of
            // Point divided by the radius, for both orientations.
            return !CounterClockwise ? new Vector2D(-Math.Sin(parameter - _parameterDirectionX), -Math.Cos(parameter - _parameterDirectionX)) : new Vector2D(-Math.Sin(parameter + _parameterDirectionX), Math.Cos(parameter + _parameterDirectionX));
        }

        public override IVector2D Normal(double parameter)
        {
            // Unit radial vector from the centre towards Point(parameter).
            return !CounterClockwise ? new Vector2D(Math.Cos(parameter - _parameterDirectionX), -Math.Sin(parameter - _parameterDirectionX)) : new Vector2D(Math.Cos(parameter + _parameterDirectionX), Math.Sin(parameter + _parameterDirectionX));
        }


        public override double Distance(IPoint2D point)
        {
            // Measures the distance to the full circle, so the arc's angular limits are ignored; a
            // point at the centre gives the radius.
            return Math.Abs(Center.Distance(point) - Radius);
        }

        public override ICurve2D Mirror(IAxis2D axis)
        {
            // A reflection reverses the sense of rotation, so the orientation is flipped while the
            // parameter span is kept.
            return new Arc2D(new Axis2D(Center.Mirror(axis), Direction.Mirror(axis)), Radius, Start, End, !CounterClockwise);
        }

        public override ICurve2D Translate(IVector2D translation)
        {
            return new Arc2D(Axis.Translate(translation), Radius, Start, End, CounterClockwise);
        }

        public override ICurve2D Rotate(IAxis2D axis, double angle)
        {
            return new Arc2D(new Axis2D(Center.Rotate(axis, angle), Direction.Rotate(axis, angle)), Radius, Start, End, CounterClockwise);
        }

        private readonly double _parameterDirectionX;

        public override double Parameter(IPoint2D point, double distanceTolerance = 1.0E-08)
        {
            // True while the candidate lies before Start and one more turn either stays within End
            // or lands closer to End than the candidate is to Start.
            bool IsNearerToEnd(double currentParameter)
            {
                return currentParameter < Start && (currentParameter + 2 * Math.PI <= End || currentParameter + 2 * Math.PI - End < Start - currentParameter);
            }

            if (Distance(point) < distanceTolerance)
            {
                var trigonometry = new Trigonometry();

                var parameter = trigonometry.GetAngle(point.X - Center.X, point.Y - Center.Y);
                
                // For clockwise arcs the angle is reflected, so after adding the axis angle the
                // parameter equals the axis angle minus the point angle, which matches Point.
                if (!CounterClockwise)
                    parameter = (2 * Math.PI - parameter) % (2 * Math.PI);
                parameter = CounterClockwise ? parameter - _parameterDirectionX : parameter + _parameterDirectionX;
                // The value is first pushed to at most Start and then advanced a turn at a time.
                // With start 0, end π/2 and axis +X, angle π/4 drops to −7π/4 and returns to π/4.
                // Angle 3π/2 drops to −π/2 and stays there, because it is nearer Start than End.
                while (parameter > Start)
                {
                    parameter -= 2 * Math.PI;
                }

                while (IsNearerToEnd(parameter))
                {
                    parameter += 2 * Math.PI;
                }

                return parameter;
            }
            // Points off the circle by more than the tolerance have no parameter.
            return double.NaN;
        }

        public ICurve2D Copy()
        {
            return new Arc2D(new Axis2D(Axis.Location, Axis.Direction), Radius, Start, End, CounterClockwise);
        }

        public override IPoint2D Point(double parameter)
        {
            return CounterClockwise ? new Point2D(Center.X + Radius * Math.Cos(parameter + _parameterDirectionX), Center.Y + Radius * Math.Sin(parameter + _parameterDirectionX)) : new Point2D(Center.X + Radius * Math.Cos(parameter - _parameterDirectionX), Center.Y - Radius * Math.Sin(parameter - _parameterDirectionX));
        }

        public override IPoint2D ProjectPointOnCurve(IPoint2D point)
        {
            // Radial projection onto the full circle; a point on the centre has no direction, so
            // that zero-length case returns StartPoint.
            var vCenterToPoint = new Vector2D(Center, point).Normalize();
            if (vCenterToPoint.Length == 0)
                return StartPoint;
            return Center.Translate(vCenterToPoint.Multiply(Radius));
        }

        public override ICurve2D Multiply(double scalar)
        {
            // The result keeps the orientation and axis direction of this arc.
            return new Arc2D(new Axis2D(Axis.Location.Multiply(scalar), Axis.Direction), Radius * scalar, Start, End, CounterClockwise);
        }

        public override string ToString(int digits)
        {
            return "Arc2D: " + StartPoint.ToString(digits) + " " + EndPoint.ToString(digits);
        }
    }
}
