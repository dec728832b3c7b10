using System;
using System.Collections.Generic;
using Geom;
using GeomAbs;
using GeomAPI;
using GeomAdaptor;
using gp;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Extensions.Envelope;
using Nortabex.Geometry.Core.Interfaces;
using Nortabex.Geometry.Core.Tools;

namespace Nortabex.Geometry.Core.Classes.Curves
{
    public class Arc : CurveBase
        , IDisposable
        , IEnvelopeBuilder
        , IEnvelopePath
    {
        public double Radius { get; }

        public IPoint Center => Axis.Location;

        public IAxis Axis { get; }

        /// <summary>
        /// Start and End are angles in radians, so radius 2 from 0 to π gives a length of 2π.
        /// </summary>
        public override double Length => (End - Start) * Radius;

        /// <summary>
        ///     Create an arc from a GeomAdaptor_Curve object with a CircleType type.
        /// </summary>
        public Arc(GeomAdaptor_Curve arc) : base(arc)
        {
            if (arc.GetCurveType() != GeomAbs_CurveType.GeomAbs_Circle) throw new NotSupportedException("GeomAdaptor_Curve is not a circle!");

            Radius = arc.Circle().Radius();
            Axis = new Axis(arc.Circle().Position());
        }

        public Arc(double radius) : this(new Axis(new Point(0, 0, 0)), radius)
        {

        }

        public Arc(IPoint center, double radius) : this(new Axis(center), radius)
        {

        }

        public Arc(IPoint center, double radius, double start, double end) : this(new Axis(center), radius, start, end)
        {

        }

        public Arc(Arc arc) : this(arc.Axis, arc.Radius, arc.Start, arc.End)
        {

        }

        public Arc(Arc arc, double start, double end) : this(new Axis(arc.GaCurve.Circle().Position()), arc.Radius, start, end)
        {

        }

        /// <summary>
        ///     Construct an arc from a default axis and a radius. Create an envelope with the given start and end values.
        /// </summary>
        public Arc(double radius, double start, double end) : this(new Axis(new gp_Ax2()), radius, start, end) { }

        /// <summary>
        ///     Construct an arc from an axis and a radius. Create an envelope with a default start and end value (0 and 2pI).
        ///     The axis' location represents the radius' centre.
        /// </summary>
        public Arc(IAxis axis, double radius) : this(axis, radius, 0.0, 2 * Math.PI) { }

        /// <summary>
        ///     Construct an arc from an axis and a radius. Create an envelope with the given start and end values.
        ///     The axis' location represents the radius' centre.
        /// </summary>
        public Arc(IAxis axis, double radius, double start, double end) : base(TopoDsFactory.CreateEdge(new Geom_Circle(((Axis)axis).GpAxis, Math.Abs(radius)), start, end).ToGeomAdaptorCurve())
        {
            // The constructor passes the absolute radius to the circle, so Radius is never
            // negative.
            Radius = GaCurve.Circle().Radius();
            Axis = new Axis(GaCurve.Circle().Position());
        }

        /// <summary>
        ///     Construct an arc from an axis and a radius. Create an envelope from the given start and end points.
        ///     The axis' location represents the radius' centre.
        /// </summary>
        public Arc(IAxis axis, double radius, IPoint start, IPoint end) : base(TopoDsFactory.CreateEdge(new Geom_Circle(((Axis)axis).GpAxis, Math.Abs(radius)), start, end).ToGeomAdaptorCurve())
        {
            Radius = GaCurve.Circle().Radius();
            Axis = new Axis(((Axis)axis).GpAxis);
        }

        public override bool Parameter(IPoint point, out double parameter, double distanceTolerance = Constants2D.DistanceTolerance)
        {
            double getParameter()
            {
                using (GeomAPI_ProjectPointOnCurve projector = new GeomAPI_ProjectPointOnCurve(((Point)point).GpPoint, GaCurve.Curve()))
                {
                    base.Parameter(new Point(projector.NearestPoint()), out double p, distanceTolerance);
                    return p;
                }
            }

            // True when the parameter lies before Start and shifting it up one turn puts it inside
            // the range, or past End by less than it now lies before Start. Example: Start 1, End
            // 4, projection 5 becomes -1.28 in the first loop, then 5 again, because 1 beyond End
            // is nearer than 2.28 before Start.
            bool isNearerToEnd(double currentParameter) => currentParameter < Start && ((currentParameter + (2 * Math.PI)) <= End || (currentParameter + (2 * Math.PI)) - End < Start - currentParameter);

            // A point counts as on the arc when its distance from the centre matches Radius;
            // otherwise parameter is 0 and the result is false.
            bool onArc = Math.Abs(Center.Distance(point) - Radius) < distanceTolerance;
            parameter = onArc ? getParameter() : 0.0;
            // First bring the parameter to Start or below, so the following loop only ever has to
            // move it up by whole turns.
            while (onArc && parameter > Start)
            {
                parameter -= (2 * Math.PI);
            }

            while (onArc && isNearerToEnd(parameter))
            {
                parameter += (2 * Math.PI);
            }

            return onArc;
        }

        public Direction RotationDirection
        {
            get
            {
                // Arcs with zero radius have no turning direction.
                if (Math.Abs(Radius) <= 1E-08)
                    return Direction.NoDirection; //return direction for gap arcs

                Vector zVec = new Vector(0, 0, 1);
                Vector radVec = new Vector(Axis.Location, StartPoint);
                // The sign is measured about the global Z axis, not the arc's own axis.
                if (radVec.GetIntersectionAngle(StartDerivative.Tangent, zVec) < 0) return Direction.ClockWise;
                return Direction.CounterClockWise;
            }
        }

        public double Height()
        {
            // Sagitta of the arc: radius 10 spanning π/2 gives 10 * (1 - cos(π/4)), about 2.93.
            return Radius * (1 - Math.Cos(((End - Start) / 2)));
        }



        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }

        public override string ToString(int digits) => "Arc: " + StartPoint.ToString(digits) + " " + EndPoint.ToString(digits) + " " + Axis.ToString(digits);

        public override ICurve Multiply(double scalar)
        {
            // Only the centre and radius are scaled; the angle limits and axis directions are
            // kept.
            return new Arc(new Axis(Axis.Location.Multiply(scalar), Axis.Direction, Axis.XDirection), Radius * scalar, Start, End);
        }

        public bool IsCollinear(IEnvelopePath path) => false;

        IEnumerable<ICurve> IEnvelopeBuilder.BuildEnvelope(IEnvelopePath path)
        {
            switch (path)
            {
                case Line line: return this.BuildArcEnvelope(line);
                case Arc arc: return this.BuildArcEnvelope(arc);
                // Only lines and arcs can be envelope paths.
                default: throw new NotImplementedException("This type is not supported in BuildEnvelope!");
            }
        }

        /// <summary>
        /// Every constructor creates its own Axis, so this arc disposes it.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                ((Axis)Axis).Dispose();
            }
        }
    }
}
