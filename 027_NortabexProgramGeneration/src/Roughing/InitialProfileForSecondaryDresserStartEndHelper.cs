/*
 * Splices a custom initial profile onto the start and end of a secondary-dresser roughing contour,
 * at the points where target curves cross prepared initial curves. Both public methods build the
 * same intersection list from roughingCurves. Both leave the contour alone unless that list is
 * non-empty and the profile is not the standard one. The start side works on the first target
 * curve that has hits and walks backward from the hit at that curve's end point. The end side
 * mirrors this on the last such curve, walking forward from the hit at its start point. Pieces
 * between consecutive hits come from InitialProfileForSecondaryDresserCurvesBetweenHelper, where
 * null stands for the open end of the profile.
 */
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Tools.Roughing;
using System;
using System.Collections.Generic;
using System.Linq;
using static Nortabex.EnumerableExtensions.EnumerableExtensions;

namespace Nortabex.ProgramGeneration.Roughing
{
    public class InitialProfileForSecondaryDresserStartEndHelper
    {

        ///////////// public methods
        public static (int indexToProceed, List<ICurve> newCurves) ModifyStartAndReturnIndexToProceed(SecondaryDresserCurves roughingCurves)
        {
            var intersections = CreateReferencedIntersections(roughingCurves.ModifiedTargetCurves, roughingCurves.PreparedInitialCurves);
            if (intersections.Any() && !roughingCurves.IsStandardInitialProfile)
            {
                var result=ModifyStartCustomInitialProfile(intersections, roughingCurves);
                var newCurves = result.newCurves;
                // IndexCurve1 counts positions in the target list after Corner curves are removed,
                // so a hit on the third non-corner curve (index 2) yields 3.
                return (result.intersection.IndexCurve1+1, newCurves);
            }
            else
                return (0,new List<ICurve>());
        }

        public static List<ICurve> ModifyEnd(List<ICurve> newCurves, SecondaryDresserCurves roughingCurves)
        {
            // The intersection list is rebuilt here from the same inputs as in
            // ModifyStartAndReturnIndexToProceed.
            var intersections = CreateReferencedIntersections(roughingCurves.ModifiedTargetCurves, roughingCurves.PreparedInitialCurves);
            if (intersections.Any() && !roughingCurves.IsStandardInitialProfile)
            {
                return ModifyEndCustomInitialProfile(roughingCurves, newCurves, intersections);
            }
            else
                return newCurves;
        }

        //////////// private methods 
        private static List<ICurve> ModifyEndCustomInitialProfile(SecondaryDresserCurves roughingCurves, List<ICurve> newCurves,
            List<ReferencedIntersection> intersections)
        {
            (List<ReferencedIntersection> onLine, List<ReferencedIntersection> others) = AllIntersectionsWithLastLine(intersections);
            // All candidates share Curve1, so the stable OrderBy keeps their list order and Last
            // takes the latest one in initial-curve order.
            var intersectionCloserToEnd = others.OrderBy(x => x.IndexCurve1).Last();
            // Only hits further along the line than that point are chained forward, nearest
            // first.
            var otherIntersectionsOnLine = onLine.Where(x => x.Parameter1.First() > intersectionCloserToEnd.Parameter1.First())
                .OrderBy(x => x.Parameter1.First()).ToList();

            ReferencedIntersection originIntersection = intersectionCloserToEnd;
            List<ICurve> curvesBetween = new List<ICurve>();
            foreach (var currentIntersection in otherIntersectionsOnLine)
            {
                var curves = InitialProfileForSecondaryDresserCurvesBetweenHelper.GetCurvesBetweenTwoIntersections((originIntersection, currentIntersection), roughingCurves.ModifiedTargetCurves.ToList<ICurve>(), roughingCurves.PreparedInitialCurves.ToList<ICurve>());
                curvesBetween.AddRange(curves);
                originIntersection = currentIntersection;
            }
            var lastCurves = InitialProfileForSecondaryDresserCurvesBetweenHelper.GetCurvesBetweenTwoIntersections((originIntersection, null), roughingCurves.ModifiedTargetCurves.ToList<ICurve>(), roughingCurves.PreparedInitialCurves.ToList<ICurve>());
            curvesBetween.AddRange(lastCurves);


            // Finds the first curve of newCurves through the end-side hit (tolerance 1e-08), then
            // its index by equality (1e-10). newCurves must contain such a curve, or First throws.
            var initialIndex = newCurves.FindIndex(x => x.IsEqual(newCurves.First(y => y.IsPointOnCurve(intersectionCloserToEnd.IntersectionPoints.First(), 1e-08)), 1e-10));
            List<ICurve> sorted =
                GeneralCurveModificationTools.GetCurvesUntilPoint(newCurves, initialIndex, intersectionCloserToEnd.IntersectionPoints.First());
            // Only the IContourCurve pieces are appended after the part of newCurves up to the hit
            // point.
            sorted.AddRange(curvesBetween.OfType<IContourCurve>());
            return sorted.ToList();
        }

        private static (List<ReferencedIntersection>, List<ReferencedIntersection>) AllIntersectionsWithLastLine(
            List<ReferencedIntersection> intersections)
        {
            // intersections is ordered by target index, so its last entry belongs to the
            // highest-index target curve that has a hit.
            var lastLine = intersections.Last().Curve1;
            var allLastLineIntersections = intersections.Where(x => x.Curve1 == lastLine).ToList();
            // Keeps hits within 1e-07 of the last line's start point. At least one is needed,
            // because ModifyEndCustomInitialProfile calls Last on them.
            var others = allLastLineIntersections.Where(x => x.IntersectionPoints.First().Distance(lastLine.StartPoint) < 1e-07).ToList();
            return (allLastLineIntersections, others);
        }

        private static (List<ICurve>newCurves, ReferencedIntersection intersection) ModifyStartCustomInitialProfile(List<ReferencedIntersection> intersections,
            SecondaryDresserCurves  roughingCurves){

            (List<ReferencedIntersection> firstLines, List<ReferencedIntersection> others) = AllIntersectionsWithFirstLine(intersections);
            var intersectionCloserToStart = others.OrderBy(x => x.IndexCurve1).First();
            // The index returned by ModifyStartAndReturnIndexToProceed is based on this end-point
            // hit, not on the earliest hit.
            ReferencedIntersection resultIntersection = intersectionCloserToStart;
             var otherIntersectionsOnLine = firstLines.Where(
                x => x.Parameter1.First() < intersectionCloserToStart.Parameter1.First())
                .OrderByDescending(x=>x.Parameter1.First()).ToList();
            
             ReferencedIntersection originIntersection =intersectionCloserToStart;
             List<ICurve> curvesBetween = new List<ICurve>();

             foreach (var referencedIntersection in otherIntersectionsOnLine)
             {
                var curves=InitialProfileForSecondaryDresserCurvesBetweenHelper.GetCurvesBetweenTwoIntersections((referencedIntersection, originIntersection),roughingCurves.ModifiedTargetCurves.ToList<ICurve>(),roughingCurves.PreparedInitialCurves.ToList<ICurve>());
                curvesBetween.InsertRange(0,curves);
                originIntersection = referencedIntersection;
             }
            var lastCurves = InitialProfileForSecondaryDresserCurvesBetweenHelper.GetCurvesBetweenTwoIntersections((null, originIntersection), roughingCurves.ModifiedTargetCurves.ToList<ICurve>(),
                roughingCurves.PreparedInitialCurves.ToList<ICurve>());
            curvesBetween.InsertRange(0,lastCurves);

            return(curvesBetween.ToList(), resultIntersection);
        }

        private static (List<ReferencedIntersection>, List<ReferencedIntersection>) AllIntersectionsWithFirstLine(
            List<ReferencedIntersection> intersections)
        {
            var firstLine = intersections.First().Curve1;
            var allFirstLineIntersections = intersections.Where(x => x.Curve1 == firstLine).ToList();
            // Keeps hits within 1e-07 of the first line's end point. At least one is required,
            // because ModifyStartCustomInitialProfile calls First on them.
            var others = allFirstLineIntersections.Where(x => x.IntersectionPoints.First().Distance(firstLine.EndPoint) < 1e-07).ToList();
            return (allFirstLineIntersections, others);
        }

        private static List<ReferencedIntersection> CreateReferencedIntersections(List<IContourCurve> baseCurves, List<IContourCurve> addCurves)
        {
            // Corners are dropped before IndexOf runs, so IndexCurve1 values refer to this reduced
            // list.
            baseCurves = baseCurves.Where(x => !(x is Corner)).ToList();

            // Pairs every remaining target curve with every initial curve, target-major, and keeps
            // the pairs that have at least one intersection point. IndexOf returns the first equal
            // element, so a duplicated curve gets its first index.
            return baseCurves.Select(x => addCurves.Select(y => new ReferencedIntersection(x, y, baseCurves.IndexOf(x), addCurves.IndexOf(y), true, 1e-08, 1e-12))).Flatten().Where(x => x.IntersectionPoints.Count() > 0).ToList();
        }
    }
}
