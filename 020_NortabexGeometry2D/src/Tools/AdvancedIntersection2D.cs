/*
 * Finds the points where two curves properly cross, filtering out mere touching. The constructor
 * stores both curves and the options and computes everything at once. Candidates come from
 * Intersection2DTools.Intersection, and each is accepted only if no accepted point lies within
 * 1e-12 of it and a test chosen by the curve types passes. Those tests reject tangential contact
 * and, unless contactAtStartEndAreIntersections is set, touching at curve ends. Each accepted
 * point is copied into IntersectionPoints, with its parameter on each curve at the same index of
 * Parameter1 and Parameter2.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry2D.Classes;

namespace Nortabex.Geometry2D.Tools
{
    /// <summary>
    /// Calculates the intersections of all possible curves and excludes all contacts (points, lines).
    /// </summary>
    public class AdvancedIntersection2D : IAdvancedIntersection2D
    {
        public AdvancedIntersection2D(ICurve2D curve1, ICurve2D curve2,
            bool contactAtStartEndAreIntersections = false, double contactTolerance = 1e-8)
        {
            IntersectionPoints = new List<IPoint2D>();
            Parameter1 = new List<double>();
            Parameter2 = new List<double>();
            this.Curve1 = curve1;
            this.Curve2 = curve2;
            this.ContactAtStartEndAreIntersections = contactAtStartEndAreIntersections;
            this.ContactTolerance = contactTolerance;
            // The lists are filled only here, so changing ContactTolerance afterwards does not
            // recompute them.
            CalculateIntersection();
        }

        public List<IPoint2D> IntersectionPoints { get; private set; }

        public List<double> Parameter1 { get; private set; }

        public List<double> Parameter2 { get; private set; }

        public double ContactTolerance { get; set; }

        private bool ContactAtStartEndAreIntersections { get; }

        private ICurve2D Curve1 { get; }

        private ICurve2D Curve2 { get; }

        private void CalculateIntersection()
        {
            IntersectionPoints = new List<IPoint2D>();
            Parameter1 = new List<double>();
            Parameter2 = new List<double>();
            Intersection2DTools.Intersection(Curve1, Curve2, ContactTolerance)
                .ForEach(AddIntersectionPoint);
        }

        private void AddIntersectionPoint(IPoint2D intersectionPoint)
        {
            // The && short-circuits, so the type-specific test runs only for candidates that do
            // not repeat an accepted point.
            if (IntersectionPoints.Count(item => item.Distance(intersectionPoint) < 1e-12) <= 0
                && HasIntersection(intersectionPoint))
                AddPointToLists(intersectionPoint);
        }

        private bool IsOnCurve(ICurve2D curve, IPoint2D intersectionPoint)
        {
            // The parameter lookup uses a fixed 1e-8, while end contacts are measured with
            // ContactTolerance.
            double parameter = curve.Parameter(intersectionPoint, 1e-8);

            bool startIsContact = curve.StartPoint.Distance(intersectionPoint) < ContactTolerance;
            bool endIsContact = curve.EndPoint.Distance(intersectionPoint) < ContactTolerance;

            bool exludeContactPoint = !ContactAtStartEndAreIntersections && (startIsContact || endIsContact);

            // An arc whose start and end coincide is a full circle: every candidate counts as on
            // it, and the end-contact exclusion is skipped.
            if (curve is Arc2D arc)
                if (arc.StartPoint.Distance(arc.EndPoint) < ContactTolerance)
                    return true; // circle between 0 and 360 deg

            // The 1e-15 padding lets points sitting exactly at Start or End pass the range check.
            return parameter > curve.Start - 1e-15 && parameter < curve.End + 1e-15 && !exludeContactPoint;
        }

        private void AddPointToLists(IPoint2D intersectionPoint)
        {
            IntersectionPoints.Add((Point2D) intersectionPoint.Copy());
            // Parameters stored here use ContactTolerance, unlike the fixed 1e-8 used in
            // IsOnCurve.
            Parameter1.Add(Curve1.Parameter(intersectionPoint, ContactTolerance));
            Parameter2.Add(Curve2.Parameter(intersectionPoint, ContactTolerance));
        }

        private bool HasIntersection(IPoint2D intersectionPoint)
        {
            // Only line/line, line/arc, arc/line and arc/arc pairs are handled; mixed pairs are
            // reordered so the line is always passed first. Any other pair throws, but only once a
            // candidate point reaches this test.
            switch (Curve1)
            {
                case Line2D _ when Curve2 is Line2D:
                    return HasIntersectionContactExcludedLineLine(intersectionPoint);
                case Line2D _ when Curve2 is Arc2D:
                    return HasIntersectionContactExcludedLineArc(Curve1, Curve2, intersectionPoint);
                case Arc2D _ when Curve2 is Line2D:
                    return HasIntersectionContactExcludedLineArc(Curve2, Curve1, intersectionPoint);
                case Arc2D _ when Curve2 is Arc2D:
                    return HasIntersectionContactExcludedArcArc(intersectionPoint);
            }

            throw new NotImplementedException(
                "AdvancedIntersection2D does not support intersection between given curves.");
        }

        private bool HasIntersectionContactExcludedLineLine(IPoint2D intersectionPoint)
        {
            bool CurveStartsEndsAsContact()
            {
                // Any endpoint of either line lying within ContactTolerance of the other line
                // rejects the candidate, so an end touching the other line's interior, as in a T
                // shape, does not count as a crossing.
                return PointIsOnCurve(Curve2, Curve1.StartPoint) ||
                       PointIsOnCurve(Curve2, Curve1.EndPoint) ||
                       PointIsOnCurve(Curve1, Curve2.StartPoint) ||
                       PointIsOnCurve(Curve1, Curve2.EndPoint);
            }

            bool PointIsOnCurve(ICurve2D curve, IPoint2D point)
            {
                return curve.ProjectPointOnCurve(point).Distance(point) < ContactTolerance;
            }

            return IsOnCurve(Curve1, intersectionPoint) && IsOnCurve(Curve2, intersectionPoint) 
                                                 && (ContactAtStartEndAreIntersections || !CurveStartsEndsAsContact());
        }

        private bool HasIntersectionContactExcludedLineArc(ICurve2D line, ICurve2D arc, IPoint2D intersectionPoint)
        {
            var simpleArc = (Arc2D) arc;
            // The projection of the arc centre onto the line decides below whether the line passes
            // through the circle or only touches it.
            var proj = ((Line2D) line).ProjectPointOnCurve(simpleArc.Center);

            bool PointIsContactPoint()
            {
                double parameter = line.Parameter(proj, 1e-8);
                // A projection parameter outside the line's range means the closest approach to
                // the centre lies beyond the line's ends.
                bool contactAtStartEndAreNoIntersections = !ContactAtStartEndAreIntersections
                                                           && (parameter < line.Start || parameter > line.End);

                // True when either line endpoint sits on the circle within ContactTolerance.
                bool lineIsOnArcLength = System.Math.Abs(simpleArc.Center.Distance(line.StartPoint) - simpleArc.Radius) <= ContactTolerance
                                         || System.Math.Abs(simpleArc.Center.Distance(line.EndPoint) - simpleArc.Radius) <= ContactTolerance;

                bool intersectionIsStartEnd = line.IsPointOnCurve(intersectionPoint, ContactTolerance);

                // All three conditions must hold to treat the candidate as an end contact, and
                // this applies only when end contacts are not counted as intersections.
                return contactAtStartEndAreNoIntersections && lineIsOnArcLength && intersectionIsStartEnd;
            }
            
            bool connectPointIsOnLine = false;
            if (proj != null)
                connectPointIsOnLine = simpleArc.Center.Distance(proj) < (simpleArc.Radius - ContactTolerance)
                                       && !PointIsContactPoint();

            return connectPointIsOnLine
                   && IsOnCurve(line, intersectionPoint) && IsOnCurve(arc, intersectionPoint);
        }

        private bool HasIntersectionContactExcludedArcArc(IPoint2D intersectionPoint)
        {
            var arc1 = (Arc2D) Curve1;
            var arc2 = (Arc2D) Curve2;

            var centerDistance = arc1.Center.Distance(arc2.Center);
            var minRadius = System.Math.Min(arc1.Radius, arc2.Radius);
            var maxRadius = System.Math.Max(arc1.Radius, arc2.Radius);

            // The first check rejects circles that are apart or touch externally: radii 5 and 2
            // need a centre distance below 7 minus the tolerance.
            if (centerDistance < arc1.Radius + arc2.Radius - ContactTolerance)
                if (centerDistance <= maxRadius && centerDistance + minRadius > maxRadius + ContactTolerance
                    || centerDistance >= maxRadius && centerDistance - minRadius < maxRadius - ContactTolerance)
                    return IsOnCurve(Curve1, intersectionPoint) && IsOnCurve(Curve2, intersectionPoint);

            return false;
        }
    }
}
