/*
 * Builds a path of curves through ordered trace points, each knowing the curves it lies on. For
 * every consecutive pair, CreateTracePart picks a shared curve or two meeting curves and turns
 * them into one or two parts. It may also remove or replace the last part already in the trace, so
 * that list changes during the loop. The parts' curves are finally given the first curve's
 * direction and joined.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.EnumerableExtensions;
using Nortabex.Geometry.Classes;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Extensions;
using Nortabex.Topology.Construction.Tools;
using Arc = Nortabex.Geometry.Core.Classes.Curves.Arc;
using Line = Nortabex.Geometry.Core.Classes.Curves.Line;

namespace Nortabex.Topology.Construction.Tools
{
    [ExcludedFromCodeAnalysis]
    public static class TraceConstructionTools
    {
        public static List<ICurve> CreateTrace(ICollection<TracePoint> points)
        {
            List<TracePart> trace = new List<TracePart>();
            var tracePoints = points.ToList();
            // Pairs (0,1), (1,2) and so on are handled in order; fewer than two points give an
            // empty trace.
            for (var i = 0; i < tracePoints.Count - 1; i++)
                trace.AddRange(CreateTracePart(trace, tracePoints.ElementAt(i), tracePoints.ElementAt(i + 1)));
            var result = trace.Select(x => x.Curve).ToList();
            result.SetDirectionBasedOnFirstCurve();
            return result.JoinCurves();
        }

        public static (ICurve startCurve, ICurve endCurve) GetCorrespondingCurves(TracePoint startPoint,
            TracePoint endPoint)
        {
            var startCurves = startPoint.Curves;
            var endCurves = endPoint.Curves;

            // A curve both points lie on wins outright and is returned as both the start and the
            // end curve.
            var matchingCurves = startCurves.Intersect(endCurves).ToList();
            if (matchingCurves.Any())
                return (matchingCurves.FirstOrDefault(), matchingCurves.FirstOrDefault());

            // Otherwise each intersecting start/end pair is ranked by the summed distance from its
            // first intersection to both points; with no such pair the result is (null, null).
            return startCurves
                .Select(startPart =>
                    endCurves.Where(endPart => endPart.Intersect(startPart).Any()).Select(endPart => (startPart, endPart)))
                .Flatten()
                .ToList()
                .OrderBy(x =>
                {
                    var p = x.startPart.Intersect(x.endPart).FirstOrDefault().Point;
                    return p.Distance(startPoint) + p.Distance(endPoint);
                })
                .FirstOrDefault();
        }

        private static List<TracePart> CreateTracePart(List<TracePart> trace, TracePoint startPoint, TracePoint endPoint)
        {
            var tracePart = new List<TracePart>();

            var (startCurve, endCurve) = GetCorrespondingCurves(startPoint, endPoint);
            if (startCurve == null || endCurve == null)
                return tracePart;

            if (startCurve.IsEqual(endCurve))
            {
                // Staying on the same curve as the previous part merges the two into one part from
                // the earlier start point. Arcs merge only when the orientation reverses, as a
                // merged arc is rebuilt as the shorter one; parts that keep it are joined later.
                if (trace.Any() && trace.Last().TargetCurve.IsEqual(endCurve))
                {
                    var curvePart = new TracePart(startCurve, startPoint, endPoint);
                    if (startCurve is Arc)
                    {
                        if (trace.Last().Orientation != curvePart.Orientation)
                        {
                            startPoint = trace.Last().StartPoint;
                            trace.Remove(trace.Last());
                        }
                    }
                    else
                    {
                        startPoint = trace.Last().StartPoint;
                        trace.Remove(trace.Last());
                    }
                }

                // Without a merge this is a new part between the two points; after a merge it runs
                // from the removed part's start, so points A, B, C on one line become one A–C
                // part.
                tracePart.Add(new TracePart(startCurve, startPoint, endPoint));
                return tracePart;
            }

            // For different curves the path turns where they meet; curves that never intersect add
            // no part, leaving a gap.
            var intersections = startCurve.Intersect(endCurve).ToList();

            if (intersections.Any())
            {
                // Of several crossings, the one with the smallest distance to start plus end is
                // used as the corner.
                var nearestIntersection = intersections.MinimumBy(x =>
                    x.Point.Distance(startPoint) + x.Point.Distance(endPoint));
                var newStartPoint = new TracePoint(new List<ICurve> {startCurve, endCurve}, nearestIntersection.Point);

                // If the previous part's curve also passes through the corner, that part is
                // rebuilt to end at the corner.
                if (trace.Any() && trace.Last().TargetCurve.IsPointOnCurve(nearestIntersection.Point,
                        out var projection))
                {
                    // A corner at the previous part's start would leave it with zero length, so
                    // that part is dropped and the path goes straight onto endCurve.
                    if (trace.Last()
                        .TargetCurve.Point(projection)
                        .IsEqual(trace.Last().StartPoint))
                    {
                        tracePart.Add(new TracePart(endCurve, newStartPoint, endPoint));
                        trace.Remove(trace.Last());
                        return tracePart;
                    }

                    tracePart.Add(new TracePart(trace.Last().TargetCurve, trace.Last().StartPoint,
                        newStartPoint));
                    tracePart.Add(new TracePart(endCurve, newStartPoint, endPoint));
                    trace.Remove(trace.Last());
                    return tracePart;
                }

                // Fresh turn: one part along startCurve to the corner and one along endCurve from
                // it; each corner point lists both curves.
                var newCurvePoints = new List<ICurve> {startCurve, endCurve};

                tracePart.Add(new TracePart(startCurve, startPoint,
                    new TracePoint(newCurvePoints, nearestIntersection.Point)));
                tracePart.Add(new TracePart(endCurve, new TracePoint(newCurvePoints, nearestIntersection.Point),
                    endPoint));
            }

            return tracePart;
        }
    }
}
