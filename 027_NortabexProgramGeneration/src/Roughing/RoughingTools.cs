/*
 * Static helpers for building roughing NC programs. They choose which side a section starts from,
 * add a short horizontal move before a lift-up, append a smoothing pass along the target profile,
 * test whether curves reach past a start or end line, and cut curve lists at a point.
 * AddSmoothingNcCurves runs a profiler with the tool on the right side of the profile to get a TCP
 * track. It wraps that track in InverseProgramCurveData, reverses it when needed and translates
 * it. ModifySmoothingStartEnd then adds the approach, dive-in, profile, lift-up and return moves.
 * The caller's NC list is changed in place and also returned.
 */
namespace Nortabex.ProgramGeneration.Roughing;

using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Extensions.Extrema;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry2D.Classes;
using Nortabex.ProgramGeneration.ProfileWheel;
using Nortabex.ProgramGeneration.Tools;
using CurveExtensions = Nortabex.Geometry.Core.Extensions.CurveExtensions;
using Intersection = Nortabex.Geometry.Core.Tools.Intersection;
using Line = Nortabex.Geometry.Core.Classes.Curves.Line;
using Point = Nortabex.Geometry.Core.Classes.Point;
using Vector = Nortabex.Geometry.Core.Classes.Vector;
using Profiling = Nortabex.Geometry.Tools.Profiling;

[ExcludedFromCodeAnalysis]
public static class RoughingTools
{
    public static bool NextSectionStartsFromLeftToRight(List<INumericalControlCurve> ncCurves, ICurve firstTcpTrack, bool firstSection)
    {
        if (firstSection)
        {
            // Always start on the left for the first section
            return true;
        }

        // With no NC curves yet, the origin is used as the last position. Equal distances to both
        // ends choose the left-to-right start.
        var lastPosition = ncCurves.Count > 0 ? ncCurves.Last().EndPoint : new Point(0, 0, 0);

        // Start on the side that is closer from the last position, cause we may have backlash on the y tool axis
        return lastPosition.Distance(firstTcpTrack.StartPoint) <= lastPosition.Distance(firstTcpTrack.EndPoint);
    }

    public static List<INumericalControlCurve> AddHorizontalMovementBeforeLiftUp(List<INumericalControlCurve> curves, List<ICurve> lastSectionTrack, double feed)
    {
        // Nothing is added when there are no curves or no last section track; the list comes back
        // unchanged.
        if (curves.Count > 0 && lastSectionTrack != null)
        {
            var minTcpX = lastSectionTrack.Min(tcp => tcp.StartPoint.X);
            var maxTcpX = lastSectionTrack.Max(tcp => tcp.EndPoint.X);
            // The center X lies midway between the smallest start X and the largest end X of the
            // last section track.
            var xOfCenter = (minTcpX + maxTcpX) / 2.0;

            var lastPoint = curves.Last().EndPoint;
            var pointBeforeLast = curves.Last().StartPoint;

            // The overstep runs against the X direction of the last move, so after a move toward
            // larger X it steps back toward smaller X.
            var overstepSignOfX = lastPoint.X > pointBeforeLast.X ? -1 : 1;
            var distanceToCenter = Math.Abs(lastPoint.X - xOfCenter);
            var halfDistanceLastToPre = lastPoint.Distance(pointBeforeLast) / 2.0;

            // The step is the smaller of the distance to the center and half the last move's
            // length. For example, a last move from X=10 to X=14 with the center at 11 gives 3 and
            // 2, so the step is 2 and ends at X=12. Y and Z stay the same in both branches.
            if (halfDistanceLastToPre > distanceToCenter)
            {
                curves.Add(PropertyCurveFactory.CreateNumericalControlCurve(-1, NcCurveType.Profile | NcCurveType.LiftUp, PropertyCurveFactory.CreateContourCurve(feed, new Line(lastPoint, new Point(lastPoint.X + (overstepSignOfX * distanceToCenter), lastPoint.Y, lastPoint.Z)))));
            }
            else
            {
                curves.Add(PropertyCurveFactory.CreateNumericalControlCurve(-1, NcCurveType.Profile | NcCurveType.LiftUp, PropertyCurveFactory.CreateContourCurve(feed, new Line(lastPoint, new Point(lastPoint.X + (overstepSignOfX * halfDistanceLastToPre), lastPoint.Y, lastPoint.Z)))));
            }
        }

        return curves;
    }

    public static List<INumericalControlCurve> AddSmoothingNcCurves(List<IContourCurve> targetProfile, List<INumericalControlCurve> numericalControlCurves, IProfilingTool profilingTool, double feed, IVector curveTranslation, bool profileOriginOnLeftSide)
    {
        // An empty target profile returns a new empty list rather than the NC curves that were
        // passed in.
        if (targetProfile.Count > 0)
        {
            // A profiling error yields an empty track, so no smoothing curves are added and the NC
            // list comes back unchanged.
            var inverseProgramCurveData = new InverseProgramCurveData(GetSmoothingTrackCurves(targetProfile, profilingTool));

            if (profileOriginOnLeftSide)
            {
                inverseProgramCurveData.ChangeDirection();
            }

            // Each NC curve is cloned, translated by curveTranslation, and wrapped as a contour
            // curve without a feed.
            var trackCurves = inverseProgramCurveData.NumericalControlCurves.Select(x => PropertyCurveFactory.CreateContourCurve(x.Clone().Translate(curveTranslation))).ToList();

            if (trackCurves.Count > 0)
            {
                ModifySmoothingStartEnd(numericalControlCurves, feed, trackCurves);
            }

            return numericalControlCurves;
        }

        return new List<INumericalControlCurve>();
    }

    public static bool CheckIfLineIsOverstepped<T>(List<T> curves, IPoint startPoint, IVector directionOfOverstepping)
        where T : ICurve
    {
        // The start point is moved 0.0001 along the overstep direction before the test line is
        // built through it and its right-hand normal in the XY plane.
        var tolerance = 0.0001;

        // points of latest tcp track are on opposite side of the line beyond the startEndline.
        // We consider this before we start profiling, to optimize the x value for start end
        var normalizedDirectionOfOverstepping = directionOfOverstepping.Normalize();
        startPoint = startPoint.Translate(normalizedDirectionOfOverstepping.Multiply(tolerance));
        var normalInXyPlaneToRight = normalizedDirectionOfOverstepping.GetNormalInXYPlaneToRight();
        var lineLine = new Line(startPoint, normalInXyPlaneToRight);

        foreach (var curve in curves)
        {
            // A crossing of the test line counts as overstepping; otherwise both end points of the
            // curve are checked.
            if (new Intersection(curve, lineLine).IntersectionPoints.Any())
            {
                // We have an intersection, meaning the line is overstepped
                return true;
            }

            if (IsPointOverLine(curve.StartPoint, startPoint, directionOfOverstepping))
            {
                return true;
            }

            if (IsPointOverLine(curve.EndPoint, startPoint, directionOfOverstepping))
            {
                return true;
            }
        }

        return false;
    }

    public static bool IsPointOverLine(IPoint point, IPoint startPointOfLine, IVector directionOfOverstepping)
    {
        // A point equal to the line's start counts as over the line. Any other point counts as
        // over when the angle from the right-hand normal to the vector from the start to the point
        // is negative.
        if (point.IsEqual(startPointOfLine))
        {
            return true;
        }

        var normalToRight = directionOfOverstepping.GetNormalInXYPlaneToRight();
        Vector2D baseVector = new(normalToRight.X, normalToRight.Y);
        Vector2D vectorToPoint = new(startPointOfLine.ToPoint2D(), point.ToPoint2D());

        if (vectorToPoint.DeltaAngle(baseVector) < 0)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// The curves before index, and the curve at index cut to end at the point.
    /// </summary>
    public static List<ICurve> GetCurvesUntilPoint(this List<ICurve> curves, int index, IPoint point)
    {
        // The index must lie inside the list. When the point equals the start of the curve at that
        // index, that curve is dropped entirely; otherwise it is kept from its start up to the
        // point.
        var result = curves.Take(index).ToList();
        if (!curves[index].StartPoint.IsEqual(point))
            result.Add(curves[index].CreateCurve(curves[index].StartPoint, point));
        return result;
    }

    /// <summary>
    /// The curve at index cut to start at the point, and the curves after index.
    /// </summary>
    public static List<ICurve> GetCurvesFromPoint(this List<ICurve> curves, int index, IPoint point)
    {
        // When the point equals the end of the curve at that index, that curve is dropped;
        // otherwise it is kept from the point to its end, ahead of the later curves.
        var result = curves.Skip(index + 1).ToList();
        if (!curves[index].EndPoint.IsEqual(point))
            result.Insert(0, curves[index].CreateCurve(point, curves[index].EndPoint));
        return result;
    }

    private static List<IContourCurve> GetSmoothingTrackCurves(List<IContourCurve> targetProfile, IProfilingTool profilingTool)
    {
        // The start and end are not checked, and the start and end corner is removed. Any error
        // other than NoError gives an empty track.
        Profiling.ProfilingWithToolOnRightSideOfProfile programProfiler = new(new Profiling.StartEndVerifierWithoutCheck(), new Profiling.RemoveStartEndCorner());
        var result = programProfiler.CreateTcpTrack(profilingTool, targetProfile);

        if (programProfiler.Error == ProfilingError.NoError)
        {
            return result;
        }

        return new List<IContourCurve>();
    }

    /// <summary>
    /// The moves run from the last NC end point P to the track start S and back. A rapid move goes
    /// in X, then a dive-in goes in Y. The track follows at feed, then a lift-up to P's Y and a
    /// rapid move back to P's X. Each step is skipped when the two coordinates differ by no more
    /// than 1e-8.
    /// </summary>
    private static void ModifySmoothingStartEnd(List<INumericalControlCurve> numericalControlCurves, double feed, List<IContourCurve> curves, double diveInWidth = 0.1)
    {
        var numericalControlCurveLast = numericalControlCurves.Last().EndPoint;
        var firstNumericalControlInfeed = (Point)curves[0].StartPoint;

        if (Math.Abs(numericalControlCurveLast.X - firstNumericalControlInfeed.X) > 1e-8)
        {
            numericalControlCurves.Add(
                PropertyCurveFactory.CreateNumericalControlCurve(
                    -1,
                    NcCurveType.G0,
                    PropertyCurveFactory.CreateContourCurve(
                        new Line(
                            numericalControlCurveLast,
                            new Point(firstNumericalControlInfeed.X, numericalControlCurveLast.Y, numericalControlCurveLast.Z)))));
        }

        if (Math.Abs(numericalControlCurveLast.Y - firstNumericalControlInfeed.Y) > 1e-8)
        {
            Point intermediateRapidMoveEndPoint = new(firstNumericalControlInfeed.X, numericalControlCurveLast.Y, numericalControlCurveLast.Z);
            // The dive-in starts at the point above S at P's height when that point lies within
            // diveInWidth of S. Otherwise it starts diveInWidth below S in Y. For example,
            // P=(0,0,0) and S=(5,2,0) give a rapid move from (5,0,0) to (5,1.9,0), then a dive-in
            // at feed to (5,2,0).
            var intermediateRapidMoveEndPointY = intermediateRapidMoveEndPoint.Distance(firstNumericalControlInfeed) <= diveInWidth
                ? intermediateRapidMoveEndPoint
                : firstNumericalControlInfeed.Translate(new Vector(0, -diveInWidth, 0));

            if (!intermediateRapidMoveEndPointY.Equals(intermediateRapidMoveEndPoint))
            {
                numericalControlCurves.Add(
                    PropertyCurveFactory.CreateNumericalControlCurve(
                        -1,
                        NcCurveType.G0,
                        PropertyCurveFactory.CreateContourCurve(
                            -1,
                            new Line(intermediateRapidMoveEndPoint, intermediateRapidMoveEndPointY))));
            }

            numericalControlCurves.Add(
                PropertyCurveFactory.CreateNumericalControlCurve(
                    -1,
                    NcCurveType.DiveIn,
                    PropertyCurveFactory.CreateContourCurve(
                        feed,
                        new Line(intermediateRapidMoveEndPointY, firstNumericalControlInfeed))));
        }

        // Each track curve becomes a Profile NC curve at the given feed.
        numericalControlCurves.AddRange(curves.Select(c => PropertyCurveFactory.CreateNumericalControlCurve(-1, NcCurveType.Profile, PropertyCurveFactory.CreateContourCurve(feed, c))));

        // The retraction starts where the last track curve ends, going first in Y and then in X,
        // and returns exactly to P.
        var lastNumericalControlRetraction = curves.Last().EndPoint;

        if (Math.Abs(numericalControlCurveLast.Y - lastNumericalControlRetraction.Y) > 1e-8)
        {
            numericalControlCurves.Add(
                PropertyCurveFactory.CreateNumericalControlCurve(
                    -1,
                    NcCurveType.LiftUp,
                    PropertyCurveFactory.CreateContourCurve(
                        new Line(
                            lastNumericalControlRetraction,
                            new Point(lastNumericalControlRetraction.X, numericalControlCurveLast.Y, numericalControlCurveLast.Z)))));
        }

        if (Math.Abs(numericalControlCurveLast.X - lastNumericalControlRetraction.X) > 1e-8)
        {
            numericalControlCurves.Add(
                PropertyCurveFactory.CreateNumericalControlCurve(
                    -1,
                    NcCurveType.G0,
                    PropertyCurveFactory.CreateContourCurve(
                        new Line(
                            new Point(lastNumericalControlRetraction.X, numericalControlCurveLast.Y, numericalControlCurveLast.Z),
                            numericalControlCurveLast))));
        }
    }
}
