/*
 * Finds where a set of curves cross and where pairs of them run along each other. The helper first
 * turns big arcs into lines. Then every pair of curves whose enlarged bounding boxes meet is
 * dispatched by curve type to an overload that returns three things: crossing points, the end
 * points of the shared stretch, and the overlap curves the helper builds from them. Splines are
 * cut into arcs and lines by the converter before their pieces are intersected. Crossings are then
 * filtered against the original curves so that tangent contacts are dropped.
 */
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.EnumerableExtensions;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry2D.Extensions;
using Nortabex.Geometry2D;
using Nortabex.ToolCollection.TCMath.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Nortabex.Geometry.Tools
{
    public class IntersectionDetector : IIntersectionDetector
    {
        /// <summary>
        /// Used only on the spline paths, to cut each BSpline into arcs and lines that the 2D
        /// intersection code can handle.
        /// </summary>
        private IConverterSplines ConverterSplinesToArcsAndLines { get; }
        /// <summary>
        /// Supplies the first arc-to-line step and builds overlap curves from a pair of curves and
        /// two overlap end points.
        /// </summary>
        public IIntersectionDetectorHelper IntersectionDetectorHelper { get; }

        public IntersectionDetector(IConverterSplines converterSplinesToArcsAndLines, IIntersectionDetectorHelper intersectionDetectorHelper)
        {
            ConverterSplinesToArcsAndLines = converterSplinesToArcsAndLines;
            IntersectionDetectorHelper = intersectionDetectorHelper;
        }

        /// <summary>
        /// The three lists are the per-pair results flattened in pair order. Intersections are the
        /// crossing points, overlaps are the end points of shared stretches, and curvesToExtend are
        /// the curves the helper built for those stretches. The same point can show up once for
        /// each pair that finds it.
        /// </summary>
        public (List<IPoint> intersections, List<IPoint> overlaps, List<ICurve> curvesToExtend) GetIntersectionsAndOverlaps(List<ICurve> curves, double factor)
        {
            // Every later step, including the pairing, works on these modified curves rather than
            // on the input list.
            var c = IntersectionDetectorHelper.ModifyBigArcsToLines(curves, factor);
            var overlapingCurveSections = GetOverlappingCurveSectionsAndExtrema1(c, factor);
            var commonIntersectionprovv = overlapingCurveSections.Select(x => x.commonIntersections).Flatten().ToList();
            var intersectionsOnly = overlapingCurveSections.Select(x => x.extremaOfOverlay).Flatten().ToList();
            var processedCurves = overlapingCurveSections.Select(x => x.processedCurves).Flatten().ToList();
            return (commonIntersectionprovv, intersectionsOnly, processedCurves);
        }

        /// <summary>
        /// Tests every pair of curves once and returns one result triple per pair whose boxes
        /// intersect. The box test only prunes pairs; the overloads do the exact geometry.
        /// </summary>
        private List<(List<IPoint> commonIntersections, List<IPoint> extremaOfOverlay, List<ICurve> processedCurves)> GetOverlappingCurveSectionsAndExtrema1(List<ICurve> curves, double factor)
        {
            // The tolerance scales linearly with factor; for example, factor 1000 gives 1E-5. The
            // same value is used for the boxes, the on-curve tests and the point comparisons
            // further down.
            var tolerance = 1E-8 * factor;
            return curves.Select(x => (x, x.CreateBoundingBox(-tolerance)))
                .GetAllCombinations()
                .Where(x => x.Item1.Item2.Intersects(x.Item2.Item2))
                .Select(x => (x.Item1.Item1, x.Item2.Item1))
                .Select(x => GetOverlappingCurveSectionsAndExtrema2(x.Item1, x.Item2, tolerance)).ToList();
        }

        private (List<IPoint> commonIntersections, List<IPoint> extremaOfOverlay, List<ICurve> processedCurves) GetOverlappingCurveSectionsAndExtrema2(ICurve curve1, ICurve curve2, double tolerance)
        {
            // The predicates cover every ordered pair of Line, Arc and BSpline. Mixed pairs are
            // swapped so that a BSpline always comes first, and a Line comes before an Arc. Line
            // with Arc, in either order, resolves to the general ICurve overload. Any spline pair
            // resolves to the BSpline overload.
            Dictionary<Func<ICurve, ICurve, bool>, Func<(ICurve, ICurve), (List<IPoint> commonIntersections, List<IPoint> extremaOfOverlay, List<ICurve> processedCurves)>> methodSelector = new Dictionary<Func<ICurve, ICurve, bool>, Func<(ICurve, ICurve), (List<IPoint> commonIntersections, List<IPoint> extremaOfOverlay, List<ICurve> processedCurves)>>
            {
                { (c1, c2) => c1 is Line && c2 is Line, (tuple) => GetOverlappingCurveSectionsAndExtrema((Line)tuple.Item1, (Line)tuple.Item2, tolerance)},
                { (c1, c2) => c1 is Arc && c2 is Arc, (tuple) => GetOverlappingCurveSectionsAndExtrema((Arc)tuple.Item1, (Arc)tuple.Item2, tolerance)},
                { (c1, c2) => c1 is BSpline && c2 is BSpline, (tuple) => GetOverlappingCurveSectionsAndExtrema((BSpline)tuple.Item1, (BSpline)tuple.Item2, tolerance)},
                { (c1, c2) => c1 is Line && c2 is Arc, (tuple) => GetOverlappingCurveSectionsAndExtrema((Line)tuple.Item1, (Arc)tuple.Item2, tolerance)},
                { (c1, c2) => c1 is Arc && c2 is Line, (tuple) => GetOverlappingCurveSectionsAndExtrema((Line)tuple.Item2, (Arc)tuple.Item1, tolerance)},
                { (c1, c2) => c1 is BSpline && c2 is Arc, (tuple) => GetOverlappingCurveSectionsAndExtrema((BSpline)tuple.Item1, (Arc)tuple.Item2, tolerance)},
                { (c1, c2) => c1 is BSpline && c2 is Line, (tuple) => GetOverlappingCurveSectionsAndExtrema((BSpline)tuple.Item1, (Line)tuple.Item2, tolerance)},
                { (c1, c2) => c1 is Arc && c2 is BSpline, (tuple) => GetOverlappingCurveSectionsAndExtrema((BSpline)tuple.Item2, (Arc)tuple.Item1, tolerance)},
                { (c1, c2) => c1 is Line && c2 is BSpline, (tuple) => GetOverlappingCurveSectionsAndExtrema((BSpline)tuple.Item2, (Line)tuple.Item1, tolerance)}
            };

            // First throws InvalidOperationException if either curve is not a Line, Arc or
            // BSpline, because then no predicate matches.
            return methodSelector.First(x => x.Key(curve1,curve2)).Value((curve1, curve2));
        }

        /// <summary>
        /// A pair with no overlap carries nulls, so the list has zero or two points.
        /// </summary>
        private static List<IPoint> GetOverlapPoints((IPoint startPoint, IPoint endPoint) points)
        {
            return new List<IPoint> { points.startPoint, points.endPoint }.Where(x => x != null).ToList();
        }

        /// <summary>
        /// Handles a Line with an Arc. The processed-curve list is always empty here, so this path
        /// never reports overlap curves, only overlap end points.
        /// </summary>
        private (List<IPoint> commonIntersections, List<IPoint> extremesOfOverlay, List<ICurve> processedCurves) GetOverlappingCurveSectionsAndExtrema(ICurve curve1, ICurve curve2, double tolerance)
        {
            var selfIntersection = GetSelfIntersectionBetweenTwoCurves(curve1, curve2, tolerance);
            var overlapPoints = GetOverlapPoints(GetOverlapPointsAndOriginalCurves(curve1, curve2, tolerance).Item1);
            // Detects two curves that share both end points, with either the same or the reversed
            // orientation, within a fixed 1E-10.
            var areCoveringAll = (curve1.StartPoint.IsEqual(curve2.EndPoint, 1E-10) && curve1.EndPoint.IsEqual(curve2.StartPoint, 1E-10)) ||
                (curve1.EndPoint.IsEqual(curve2.EndPoint, 1E-10) && curve1.StartPoint.IsEqual(curve2.StartPoint, 1E-10));
            var points = overlapPoints.GetAllCombinations();
            // The end points are discarded when the curves share both ends, or when every pair of
            // them coincides within tolerance. That covers a single touching point, and no points
            // at all, since All is true on an empty sequence.
            if (areCoveringAll || points.All(x => x.Item1.IsEqual(x.Item2, tolerance))) { overlapPoints = new List<IPoint>(); }
            return (selfIntersection, overlapPoints, new List<ICurve>());
        }

        /// <summary>
        /// Also serves BSpline with BSpline. The end points are reported only when the helper
        /// actually produced overlap curves for them.
        /// </summary>
        private (List<IPoint> commonIntersections, List<IPoint> extremaOfOverlay, List<ICurve> processedCurves) GetOverlappingCurveSectionsAndExtrema(BSpline bSpline1, ICurve curve2, double tolerance)
        {
            var intersection = IntersectionBetweenSplineAndCurve(bSpline1, curve2, tolerance);
            ((IPoint startPoint, IPoint endPoint) overlapPoints, (ICurve, ICurve) originalCurves) = GetOverlapPointsAndOriginalCurves(bSpline1, curve2, tolerance);
            var extremesOfOverlay = GetOverlapPoints(overlapPoints);
            var processedCurves = GetOverlapCurves(overlapPoints, originalCurves);
            // If the helper returns no curves, for example for a degenerate overlap, the end
            // points are dropped too, so the two lists stay consistent.
            return (intersection, processedCurves.Any() ? extremesOfOverlay : new List<IPoint>(), processedCurves);
        }

        private (List<IPoint> commonIntersections, List<IPoint> extremaOfOverlay, List<ICurve> processedCurves) GetOverlappingCurveSectionsAndExtrema(Line line1, Line line2, double tolerance)
        {
            var selfIntersection = GetSelfIntersectionBetweenTwoCurves(line1, line2, tolerance);
            ((IPoint startPoint, IPoint endPoint) overlapPoints, (ICurve, ICurve) originalCurves) = GetOverlapPointsAndOriginalCurves(line1, line2, tolerance);
            var extremesOfOverlay = GetOverlapPoints(overlapPoints);
            var processedCurves = GetOverlapCurves(overlapPoints, originalCurves);
            return (selfIntersection, processedCurves.Any() ? extremesOfOverlay : new List<IPoint>(), processedCurves);
        }

        /// <summary>
        /// Same flow as the line case, but the orientation of the two arcs is normalised first.
        /// </summary>
        private (List<IPoint> commonIntersections, List<IPoint> extremesOfOverlay, List<ICurve> processedCurves) GetOverlappingCurveSectionsAndExtrema(Arc arc1, Arc arc2, double tolerance)
        {
            if (arc2.Axis.Direction.Z.Equals(arc1.Axis.Direction.Z)) // both circles have the same rotation direction -> mirror circle 2
            {
                // Mirroring across the line from the centre through the arc's middle point maps
                // the arc onto itself with its direction reversed. The point set stays the same
                // while the sense of rotation now opposes arc1. The Z test is an exact
                // floating-point comparison.
                var axis2 = new Axis(arc2.Center, new Vector(arc2.Center, arc2.MiddlePoint).Normalize());
                arc2 = (Arc)arc2.Mirror(axis2);
            }
            var selfIntersection = GetSelfIntersectionBetweenTwoCurves(arc1, arc2, tolerance);
            ((IPoint startPoint, IPoint endPoint) overlapPoints, (ICurve, ICurve) originalCurves) = GetOverlapPointsAndOriginalCurves(arc1, arc2, tolerance);
            var extremesOFOverlay = GetOverlapPoints(overlapPoints);
            var processedCurves = GetOverlapCurves(overlapPoints, originalCurves);
            return (selfIntersection, processedCurves.Any() ? extremesOFOverlay : new List<IPoint>(), processedCurves);
        }

        /// <summary>
        /// Works on the pieces rather than on the spline itself. Each pair of pieces from the two
        /// sides is intersected only if their boxes meet.
        /// </summary>
        private List<IPoint> IntersectionBetweenSplineAndCurve(BSpline bSpline1, ICurve curve2, double tolerance)
        {
            // A non-spline second curve is used as a single piece.
            var curvesFirstCurve = ConverterSplinesToArcsAndLines.ConvertBSpline(bSpline1);
            var curvesSecondCurve = curve2 is BSpline ? ConverterSplinesToArcsAndLines.ConvertBSpline(curve2) : new List<ICurve> { curve2 };
            var boundingBoxesFirstCurve = curvesFirstCurve.Select(x => (x, x.CreateBoundingBox(-tolerance))).ToList();
            var boundingBoxesSecondCurve = curvesSecondCurve.Select(x => (x, x.CreateBoundingBox(-tolerance))).ToList();
            var curvesToCompare = boundingBoxesFirstCurve
                .GetAllCombinations(boundingBoxesSecondCurve)
                .Where(x => x.Item1.Item2.Intersects(x.Item2.Item2))
                .Select(x => (x.Item1.Item1, x.Item2.Item1))
                .Select(x => GetSelfIntersectionBetweenTwoCurves(x.Item1, x.Item2, tolerance)).Flatten().ToList();
            var intersections = curvesToCompare;
            // Points found on the pieces are checked against the original curves, not the pieces.
            return FilterByDeflection((bSpline1, curve2), intersections, tolerance).ToList();
        }

        /// <summary>
        /// Keeps a point only if both curves can locate it, within ten times the tolerance, and
        /// they cross there rather than touch.
        /// </summary>
        private List<IPoint> FilterByDeflection((BSpline, ICurve) curves, List<IPoint> intersections, double tolerance)
        {
            return intersections.Where(x =>
            {
                var canParameter1 = curves.Item1.Parameter(x, out var parameter1, tolerance * 10);
                var canParameter2 = curves.Item2.Parameter(x, out var parameter2, tolerance * 10);
                if (!canParameter1 || !canParameter2)
                {
                    return false;
                }
                var derivative1 = curves.Item1.Derivative(parameter1);
                var derivative2 = curves.Item2.Derivative(parameter2);
                // The cross product of two unit tangents has the magnitude of the sine of the
                // angle between them. Perpendicular tangents give 1 and the point is kept.
                // Parallel or anti-parallel tangents give about 0, so tangent contacts are
                // removed.
                return derivative1.Tangent.Normalize().CrossProduct(derivative2.Tangent.Normalize()).Magnitude > 1E-8;
            }).ToList();
        }


        /// <summary>
        /// Puts both curves into one 2D collection and asks for its self-intersection points, which
        /// yields the points where the two curves meet. These are then turned back into points.
        /// </summary>
        private List<IPoint> GetSelfIntersectionBetweenTwoCurves(ICurve curve1, ICurve curve2, double tolerance)
        {
            var intersections2D = new List<ICurve> { curve1, curve2 }.CreateCurves2D().SelfIntersectionPoints(tolerance);
            return intersections2D.Select(x => x.ToPoint()).ToList();
        }

        /// <summary>
        /// Decides which part, if any, the two curves share, using only whether each end point lies
        /// on the other curve. It returns the overlap end points together with the curve pair in
        /// the order the helper should receive it.
        /// </summary>
        private (
            (IPoint startPoint, IPoint endPoint) points,
            (ICurve, ICurve) curves)
            GetOverlapPointsAndOriginalCurves(ICurve curve1, ICurve curve2, double tolerance)
        {
            var curve1StartIsOnCurve2 = curve2.IsPointOnCurve(curve1.StartPoint, tolerance);
            var curve1EndIsOnCurve2 = curve2.IsPointOnCurve(curve1.EndPoint, tolerance);
            var curve2StartIsOnCurve1 = curve1.IsPointOnCurve(curve2.StartPoint, tolerance);
            var curve2EndIsOnCurve1 = curve1.IsPointOnCurve(curve2.EndPoint, tolerance);
            // The first entry whose condition holds wins, in listed order. First comes curve1
            // lying entirely on curve2, then the reverse; the closed-curve guard stops a curve
            // whose ends coincide from qualifying. After that come the four partial overlaps.
            // Example: line1 (0,0)-(2,0) and line2 (1,0)-(3,0) match the fourth entry and give
            // ((1,0),(2,0)).
            Dictionary<Func<bool>, ((IPoint, IPoint), (ICurve, ICurve))> methodSelector = new Dictionary<Func<bool>, ((IPoint, IPoint), (ICurve, ICurve))>
            {
                { () => curve1StartIsOnCurve2 && curve1EndIsOnCurve2 && !curve1.StartPoint.IsEqual(curve1.EndPoint, tolerance), ((curve1.StartPoint, curve1.EndPoint), (curve1, curve2)) },
                { () => curve2StartIsOnCurve1 && curve2EndIsOnCurve1 && !curve2.StartPoint.IsEqual(curve2.EndPoint, tolerance), ((curve2.StartPoint, curve2.EndPoint), (curve2, curve1)) },
                { () => curve1EndIsOnCurve2 && curve2EndIsOnCurve1, ((curve2.EndPoint, curve1.EndPoint), (curve1, curve2)) },
                { () => curve1EndIsOnCurve2 && curve2StartIsOnCurve1, ((curve2.StartPoint, curve1.EndPoint), (curve1, curve2)) },
                { () => curve1StartIsOnCurve2 && curve2EndIsOnCurve1, ((curve1.StartPoint, curve2.EndPoint), (curve1, curve2)) },
                { () => curve1StartIsOnCurve2 && curve2StartIsOnCurve1, ((curve1.StartPoint, curve2.StartPoint), (curve1, curve2)) }
            };
            // When nothing matches, FirstOrDefault yields the default pair, so both points and
            // both curves are null. Callers read that as "no overlap".
            return methodSelector.FirstOrDefault(x => x.Key.Invoke()).Value ;
        }

        /// <summary>
        /// The helper is called only when both end points exist; otherwise the result is an empty
        /// list.
        /// </summary>
        private List<ICurve> GetOverlapCurves((IPoint startPoint, IPoint endPoint) points, (ICurve, ICurve) curves)
        {
            return points.startPoint != null && points.endPoint != null ? IntersectionDetectorHelper.GetCurveWithOriginal(curves.Item1, curves.Item2, (points.startPoint, points.endPoint)) : new List<ICurve>();
        }
    }
}
