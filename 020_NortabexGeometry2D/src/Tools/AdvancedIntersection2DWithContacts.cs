/*
 * Finds all shared points of two curves, keeping tangential and end contacts. The constructor
 * stores the curves and computes at once. Two overlapping lines get the ends of their shared
 * stretch, found by placing each line's endpoints on the other line. Every other pair uses the
 * candidates from Intersection2DTools.Intersection, kept when they lie on both curves within
 * ContactTolerance. Points closer than 1e-12 to an accepted one are dropped, and each accepted
 * point's parameters on both curves go to Parameter1 and Parameter2 at the same index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry2D.Classes;

namespace Nortabex.Geometry2D.Tools
{
    /// <summary>
    /// Calculates the intersections of all possible curves
    /// with all contacts, e.g. for parallel lines, contact points are added.
    /// </summary>
    public class AdvancedIntersection2DWithContacts : IAdvancedIntersection2D
    {
        /// <remarks>
        /// Works not for all types of curves.
        /// No exceptions are thrown - works for Line-2D and Arc2D!
        /// </remarks>
        public AdvancedIntersection2DWithContacts(ICurve2D curve1, ICurve2D curve2, double contactTolerance = 1e-8)
        {
            IntersectionPoints = new List<IPoint2D>();
            Parameter1 = new List<double>();
            Parameter2 = new List<double>();
            this.Curve1 = curve1;
            this.Curve2 = curve2;
            this.ContactTolerance = contactTolerance;
            // The lists are built only here, so a later change of ContactTolerance does not update
            // them.
            CalculateIntersection();
        }

        public List<IPoint2D> IntersectionPoints { get; private set; }

        public List<double> Parameter1 { get; private set; }

        public List<double> Parameter2 { get; private set; }

        public double ContactTolerance { get; set; }

        private ICurve2D Curve1 { get; }

        private ICurve2D Curve2 { get; }

        public void AddIntersectionPointsForCongruentLines(double parameter1, double parameter2, bool parameter1IsStartEnd = true)
        {
            bool PointIsOnCurveWithinTolerance(ICurve2D curve, double parameter)
            {
                // The padding is ContactTolerance in parameter units, applied at both ends of the
                // range.
                return parameter > curve.Start - ContactTolerance && parameter < curve.End + ContactTolerance;
            }

            // With parameter1IsStartEnd the point is taken from Curve1 at parameter1, and
            // parameter2 must fall within Curve2's range; otherwise the roles swap.
            var point = parameter1IsStartEnd ? Curve1.Point(parameter1) : Curve2.Point(parameter2);
            bool isOnParameterCheckRange = parameter1IsStartEnd ? PointIsOnCurveWithinTolerance(Curve2, parameter2) : PointIsOnCurveWithinTolerance(Curve1, parameter1);

            // Only the point comes from the arguments; the stored parameters are recomputed from
            // the point in AddPointToLists.
            if (isOnParameterCheckRange && IntersectionPoints.Count(item => item.Distance(point) < 1e-12) <= 0)
                AddPointToLists(point);
        }

        private void CalculateIntersection()
        {
            IntersectionPoints = new List<IPoint2D>();
            Parameter1 = new List<double>();
            Parameter2 = new List<double>();

            // Line pairs for which IsOverlapping is false, and all other curve pairs, take the
            // regular path.
            if (Curve1 is Line2D line1 && Curve2 is Line2D line2)
            {
                if (line1.IsOverlapping(line2))
                {
                    IntersectionBetweenCongruentLines();
                    return;
                }
            }

            RegularIntersection();
        }

        private void IntersectionBetweenCongruentLines()
        {
            void StartEndPointsOfCurve1On2()
            {
                // The parameter of Curve1's start on Curve2 is Curve2.Start plus or minus its
                // distance from Curve2's start point, taking the sign whose evaluated point
                // matches within 1e-8. E.g. if Curve2 runs from (0,0) at parameter 0 to (10,0) at
                // 10, a start at (4,0) gives 4 and is kept, while (-3,0) gives -3 and falls
                // outside the range.
                var diff = Curve2.StartPoint.Distance(Curve1.StartPoint);
                var param = Curve2.Point(Curve2.Start + diff).IsEqual(Curve1.StartPoint, 1e-8) 
                    ? Curve2.Start + diff : Curve2.Start - diff;
                AddIntersectionPointsForCongruentLines(Curve1.Start, param);

                diff = Curve2.StartPoint.Distance(Curve1.EndPoint);
                param = Curve2.Point(Curve2.Start + diff).IsEqual(Curve1.EndPoint, 1e-8)
                    ? Curve2.Start + diff : Curve2.Start - diff;
                AddIntersectionPointsForCongruentLines(Curve1.End, param);
            }

            void StartEndPointsOfCurve2On1()
            {
                var diff = Curve1.StartPoint.Distance(Curve2.StartPoint);
                var param = Curve1.Point(Curve1.Start + diff).IsEqual(Curve2.StartPoint, 1e-8)
                    ? Curve1.Start + diff : Curve1.Start - diff;
                AddIntersectionPointsForCongruentLines(param, Curve2.Start, false);

                diff = Curve1.StartPoint.Distance(Curve2.EndPoint);
                param = Curve1.Point(Curve1.Start + diff).IsEqual(Curve2.EndPoint, 1e-8) 
                    ? Curve1.Start + diff : Curve1.Start - diff;
                AddIntersectionPointsForCongruentLines(param, Curve2.End, false);
            }

            // Curve1's ends are tried before Curve2's; an end shared by both lines is added only
            // once because of the 1e-12 check.
            StartEndPointsOfCurve1On2();
            StartEndPointsOfCurve2On1();
        }

        private void RegularIntersection()
        {
            Intersection2DTools.Intersection(Curve1, Curve2, ContactTolerance)
                .ForEach(AddIntersectionPoint);
        }

        private void AddIntersectionPoint(IPoint2D intersectionPoint)
        {
            if (IntersectionPoints.Count(item => item.Distance(intersectionPoint) < 1e-12) <= 0
                && HasIntersection(intersectionPoint))
                AddPointToLists(intersectionPoint);
        }

        private void AddPointToLists(IPoint2D intersectionPoint)
        {
            IntersectionPoints.Add((Point2D)intersectionPoint.Copy());
            Parameter1.Add(Curve1.Parameter(intersectionPoint, ContactTolerance));
            Parameter2.Add(Curve2.Parameter(intersectionPoint, ContactTolerance));
        }

        private bool HasIntersection(IPoint2D intersectionPoint)
        {
            // Only the distance to each curve is tested, so tangent and end-touch points are kept.
            return Curve1.IsPointOnCurve(intersectionPoint, ContactTolerance)
                   && Curve2.IsPointOnCurve(intersectionPoint, ContactTolerance);
        }
    }
}
