/*
 * Finds where two lines or arcs touch within a tolerance and reports matching parameter pairs.
 * HasContact first collects endpoints that lie on the other curve, then adds a tangency point for
 * line–arc or arc–arc pairs. It stores the pairs as parallel lists in Parameter1 and Parameter2,
 * which are null before the first call and replaced by each later one. Each index pairs a
 * parameter on the first curve with one on the second.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry2D.Classes;

namespace Nortabex.Geometry2D.Tools.Profiling.Contact
{
    [ExcludedFromCodeAnalysis]
    public class SimpleContact
    {
        public SimpleContact(double contactTolerance = 1.0E-08)
        {
            Tolerance = contactTolerance;
        }

        private double Tolerance { get; }

        public List<double> Parameter1 { get; private set; }

        public List<double> Parameter2 { get; private set; }

        public bool HasContact(ICurve2D arcOrLine1, ICurve2D arcOrLine2)
        {
            ContactWithStartEndPointOnOtherCurve(arcOrLine1, arcOrLine2, out var parameter1, out var parameter2);
            // The arc–line case reuses the line–arc test with the arguments swapped, so t1 still
            // belongs to the first curve; line–line pairs get only the endpoint checks.
            if (arcOrLine1 is Arc2D && arcOrLine2 is Line2D)
            {
                HasContactLineArc(
                    (Line2D)arcOrLine2,
                    (Arc2D)arcOrLine1,
                    out var t2,
                    out var t1);
                if (!(double.IsNaN(t1) || double.IsNaN(t2)))
                {
                    // Tangency parameters are appended without the duplicate filter that the
                    // endpoint checks use.
                    parameter1.Add(t1);
                    parameter2.Add(t2);
                }
            }

            if (arcOrLine2 is Arc2D)
            {
                if (arcOrLine1 is Line2D)
                {
                    HasContactLineArc(
                        (Line2D)arcOrLine1,
                        (Arc2D)arcOrLine2,
                        out var t1,
                        out var t2);
                    if (!(double.IsNaN(t1) || double.IsNaN(t2)))
                    {
                        parameter1.Add(t1);
                        parameter2.Add(t2);
                    }
                }
                else if (arcOrLine1 is Arc2D)
                {
                    HasContactArcArc(
                        (Arc2D)arcOrLine1,
                        (Arc2D)arcOrLine2,
                        out var t1,
                        out var t2);
                    if (!(double.IsNaN(t1) || double.IsNaN(t2)))
                    {
                        parameter1.Add(t1);
                        parameter2.Add(t2);
                    }
                }
            }

            Parameter1 = parameter1;
            Parameter2 = parameter2;
            return Parameter1.Count > 0;
        }

        public bool ContactWithStartEndPointOnOtherCurve(ICurve2D curve1, ICurve2D curve2, out List<double> parameter1, out List<double> parameter2)
        {
            parameter1 = new List<double>();
            parameter2 = new List<double>();

            //first check if start point of curve 1 is on curve 2
            var parameter = GetParameterForPointOnCurveContact(curve2, curve1.StartPoint);
            if (!double.IsNaN(parameter))
            {
                parameter1.Add(curve1.Start);
                parameter2.Add(parameter);
            }

            //second check if end point of curve 1 is on curve 2
            parameter = GetParameterForPointOnCurveContact(curve2, curve1.EndPoint);
            if (!double.IsNaN(parameter))
            {
                parameter1.Add(curve1.End);
                parameter2.Add(parameter);
            }

            //third check if start point of curve 2 is on curve 1
            parameter = GetParameterForPointOnCurveContact(curve1, curve2.StartPoint);
            if (!double.IsNaN(parameter))
            {
                // An endpoint of curve 2 is added only when curve 1 has no recorded point within
                // the tolerance of it. Two lines that meet end to start therefore give one pair:
                // the second check adds it, and this check finds the same location and skips it.
                if (parameter1.Select(curve1.Point).Count(p => p.Distance(curve1.Point(parameter)) < Tolerance) == 0)
                {
                    parameter1.Add(parameter);
                    parameter2.Add(curve2.Start);
                }
            }

            //fourth check if end point of curve 2 is on curve 1
            parameter = GetParameterForPointOnCurveContact(curve1, curve2.EndPoint);
            if (!double.IsNaN(parameter))
            {
                if (parameter1.Select(curve1.Point).Count(p => p.Distance(curve1.Point(parameter)) < Tolerance) == 0)
                {
                    parameter1.Add(parameter);
                    parameter2.Add(curve2.End);
                }
            }

            return parameter1.Count > 0;
        }

        public double GetParameterForPointOnCurveContact(ICurve2D curve, IPoint2D pnt)
        {
            // Only lines and arcs are handled; any other curve, a point farther than the
            // tolerance, or a projection that IsPointOnCurve rejects gives NaN.
            if (curve is Line2D || curve is Arc2D)
            {
                var projectedPnt = curve.ProjectPointOnCurve(pnt);
                if (projectedPnt.Distance(pnt) < Tolerance && curve.IsPointOnCurve(projectedPnt, out var parameter, Tolerance))
                    return parameter;
            }

            return double.NaN;
        }

        public bool HasContactLineArc(Line2D line, Arc2D arc, out double parameterLine, out double parameterArc)
        {
            var projectedPointOnLine = line.ProjectPointOnCurve(arc.Center);
            // Tests for tangency: the foot of the perpendicular from the centre must be one radius
            // away and on the line. For a line along y = 5 from x = −10 to 10 and a radius-5 arc
            // at the origin, the foot (0,5) is 5 away, so they touch if that point lies in the arc
            // span.
            if (Math.Abs(projectedPointOnLine.Distance(arc.Center) - arc.Radius) < Tolerance &&
                line.IsPointOnCurve(projectedPointOnLine, out parameterLine, Tolerance))
            {
                var projectedPointOnArc = arc.ProjectPointOnCurve(projectedPointOnLine);
                if (arc.IsPointOnCurve(projectedPointOnArc, out parameterArc, Tolerance))
                    return true;
            }

            // Both outputs are set to NaN on any failure, replacing a parameter the line check may
            // already have written.
            parameterLine = double.NaN;
            parameterArc = double.NaN;
            return false;
        }

        public bool HasContactArcArc(Arc2D arc1, Arc2D arc2, out double parameterArc1, out double parameterArc2)
        {
            var distanceOfCenters = arc1.Center.Distance(arc2.Center);
            // Concentric arcs are excluded; otherwise the arcs touch when the centre distance
            // equals the sum or the difference of the radii. Radius 3 at the origin and radius 2
            // at (5,0) touch at (3,0), and radius 5 at the origin and radius 2 at (3,0) touch
            // internally at (5,0).
            if (distanceOfCenters > Tolerance)
            {
                if (Math.Abs(distanceOfCenters - (arc1.Radius + arc2.Radius)) < Tolerance ||
                    Math.Abs(distanceOfCenters - (Math.Max(arc1.Radius, arc2.Radius) - Math.Min(arc1.Radius, arc2.Radius))) < Tolerance)
                {
                    // For tangent circles the contact point lies on the line of centres, so
                    // projecting the smaller centre onto the larger arc finds it; that point is
                    // then projected onto each arc.
                    var contactPoint = arc1.Radius >= arc2.Radius
                        ? arc1.ProjectPointOnCurve(arc2.Center)
                        : arc2.ProjectPointOnCurve(arc1.Center);
                    // Both arcs must accept the point within their spans, so circles that touch
                    // outside either arc's angular range give no contact.
                    var projectedPointArc1 = arc1.ProjectPointOnCurve(contactPoint);
                    if (arc1.IsPointOnCurve(projectedPointArc1, out parameterArc1, Tolerance))
                    {
                        projectedPointArc1 = arc2.ProjectPointOnCurve(contactPoint);
                        if (arc2.IsPointOnCurve(projectedPointArc1, out parameterArc2, Tolerance))
                            return true;
                    }
                }
            }

            parameterArc1 = double.NaN;
            parameterArc2 = double.NaN;
            return false;
        }
    }
}
