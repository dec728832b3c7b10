/*
 * Static helpers for program generation. They add straight lead-in and lead-out lines to a contour
 * and test curves for horizontal ends, gaps and wheel coverage. They also map profiling errors,
 * convert contour curves into NC curves, and rebuild TCP track curves with the feed and B angle of
 * their linked NC curves. Several helpers call First, Last or index 0, so an empty list throws
 * there. AddStartEndLine works on a copy of the list, while CorrectTrackFeedAndBAngles replaces
 * the track on the data passed in.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Tools.Dividing;
using Nortabex.ProgramGeneration.Common.Data;
using Nortabex.ProgramGeneration.Common.Exceptions;
using Nortabex.ToolCollection.Common;

namespace Nortabex.ProgramGeneration.Tools
{
    [ExcludedFromCodeAnalysis]
    public static class ProgramGenerationTools
    {
        public static List<IContourCurve> AddStartEndLine(List<IContourCurve> curves, double startLength, double endLength)
        {
            // The list is copied, so inserts and replacements do not change the caller's list; the
            // curve objects themselves are shared.
            List<IContourCurve> resultCurves = new List<IContourCurve>(curves);
            
            if (startLength > 0.0)
            {
                IContourCurve firstCurve = resultCurves.First();
                // A first line whose tangent Y is below 1e-06 is lengthened by lowering its start
                // parameter by startLength. Any other first curve gets a new line inserted from (x
                // - startLength, y, z) to its start point, using its feed and B angle.
                if (firstCurve is ContourLine && Math.Abs(firstCurve.StartDerivative.Tangent.Y) < 1e-06)
                {
                    resultCurves[0] = PropertyCurveFactory.CreateContourCurve(firstCurve, firstCurve.Start - startLength, firstCurve.End);
                }
                else
                {
                    IPoint start = firstCurve.StartPoint;
                    resultCurves.Insert(0, PropertyCurveFactory.CreateContourCurve(firstCurve.Feed, firstCurve.BAngle, new Line(new Point(start.X - startLength, start.Y, start.Z), start)));
                }
            }
            

            if (endLength > 0.0)
            {
                IContourCurve lastCurve = resultCurves.Last();
                // The end is handled the same way: a horizontal last line gets its end parameter
                // raised, and anything else gets a line appended toward +X.
                if (lastCurve is ContourLine && Math.Abs(lastCurve.EndDerivative.Tangent.Y) < 1e-06)
                {
                    resultCurves[resultCurves.Count - 1] = PropertyCurveFactory.CreateContourCurve(lastCurve, lastCurve.Start, lastCurve.End + endLength);
                }
                else
                {
                    IPoint end = lastCurve.EndPoint;
                    resultCurves.Add(PropertyCurveFactory.CreateContourCurve(lastCurve.Feed, lastCurve.BAngle, new Line(end, new Point(end.X + endLength, end.Y, end.Z))));
                }
            }
            

            return resultCurves;
        }

        public static bool IsStartAndEndCurveALine(List<IContourCurve> curves)
        {
            return curves.First() is ContourLine && curves.Last() is ContourLine;

        }

        /// <summary>
        /// The horizontal test runs first, so a tangent whose X and Y are both near zero yields
        /// Horizontal.
        /// </summary>
        public static Data.DirectionEnum Direction(Derivative derivative)
        {
            if (Math.Abs(derivative.Tangent.Y) < 1e-06)
            {
                return Data.DirectionEnum.Horizontal;
            }
            else if (Math.Abs(derivative.Tangent.X) < 1e-06)
            {
                return Data.DirectionEnum.Vertical;
            }
            else
            {
                return Data.DirectionEnum.Undefined;
            }
        }

        public static bool IsClosed(List<IContourCurve> sortedCurves, bool closedContour)
        {
            // Consecutive curves must meet within 1e-07. For a closed contour, the last curve must
            // also meet the first. An empty list passes when the contour is open but throws on
            // Last when it is closed.
            for (int i = 0; i < sortedCurves.Count-1; i++)
            {
                if (!sortedCurves[i].EndPoint.IsEqual(sortedCurves[i+1].StartPoint, 1e-07))
                    return false;
            }
            if (closedContour)
                return sortedCurves.Last().EndPoint.IsEqual(sortedCurves.First().StartPoint, 1e-07);
            else
                return true;
        }

        public static ProgramGenerationError ConvertProfilingError(Geometry.Common.ProfilingError profilingError)
        {
            // Only these two errors map to UnknownError, and every other value maps to NoError.
            switch (profilingError)
            {
                case ProfilingError.IndicesInContourData:
                    return ProgramGenerationError.UnknownError;
                case ProfilingError.ContourDataOutOfRange:
                    return ProgramGenerationError.UnknownError;
                default:
                    return ProgramGenerationError.NoError;
            }
        }

        public static (bool startIsHorizontal, bool endIsHorizontal) HasHorizontalStartEnd(List<IContourCurve> profileCurves)
        {
            var tolerance = 1e-08; 
            bool startIsHorizontal = false, endIsHorizontal = false;
            // An angle to +X within 1e-08 of 0 or of pi counts as horizontal, so tangents pointing
            // in either direction along X qualify.
            var angle = profileCurves.First().StartDerivative.Tangent.GetIntersectionAngle(new Vector(1, 0, 0));
            if (angle < tolerance || Math.Abs(System.Math.PI - angle) < tolerance)
            { 
                startIsHorizontal = true; 
            }
            angle = profileCurves.Last().EndDerivative.Tangent.GetIntersectionAngle(new Vector(1, 0, 0));
            if (angle < tolerance || System.Math.Abs(System.Math.PI - angle) < tolerance)
            { 
                endIsHorizontal = true; 
            }

            return (startIsHorizontal, endIsHorizontal);

        }

        public static List<INumericalControlCurve> CreateINumericalControlCurves(List<IContourCurve> curves,NcCurveType type=NcCurveType.Profile)
        {
            // A feed of exactly 9999.99 adds the NoFeed flag to the requested type.
            NcCurveType GetType(IContourCurve curve)
            {
                return curve.Feed.Equals(9999.99) ? NcCurveType.NoFeed | type : type;
            }

            var numericalControlCurves = new List<INumericalControlCurve>();
            foreach (var curve in curves)
            {
                // Lines and arcs each become one NC curve with index -1. A BSpline is divided into
                // points, and each resulting line becomes its own NC curve carrying only the
                // spline's feed. Curves of any other kind produce nothing.
                if (curve is Line || curve is Arc)
                {
                    numericalControlCurves.Add(PropertyCurveFactory.CreateNumericalControlCurve(-1, GetType(curve), curve));
                }

                else if (curve is BSpline)
                {
                    var lineCurves = new Divide(curve, 0.0016580627893946131, 0.1).Points.ToLines();
                    foreach (var line in lineCurves)
                    {
                        numericalControlCurves.Add(PropertyCurveFactory.CreateNumericalControlCurve(-1, GetType(curve), PropertyCurveFactory.CreateContourCurve(curve.Feed, line)));
                    }
                }

            }
            return numericalControlCurves;
        }


        public static void CorrectTrackFeedAndBAnglesProfileWheel(IProgramCurveData programCurveData)
        {
            CorrectTrackFeedAndBAngles(programCurveData, new List<NcCurveType>{NcCurveType.NoFeed, NcCurveType.Fix});
        }
        public static void CorrectTrackFeedAndBAnglesWorkpieceProfile(IProgramCurveData programCurveData)
        {
            CorrectTrackFeedAndBAngles(programCurveData, new List<NcCurveType> {NcCurveType.NoFeed, NcCurveType.Fix, NcCurveType.PositionOfAdditionalAxes});
        }
        private static void CorrectTrackFeedAndBAngles(IProgramCurveData programCurveData, List<NcCurveType> types)
        {
            // The value 2000 is both the feed before any NC curve is met and the feed for NC
            // curves flagged with any of the given types.
            const double posValue = 2000d;
            var correctedTrackCurves = new List<ITcpTrackCurve>();
            var lastFeed = posValue;
            var lastBAngle = double.NaN;
            for (var currentIndex = 0; currentIndex < programCurveData.TcpTrack.Count; currentIndex++)
            {
                var indexOfNumericalControlCurve = programCurveData.TcpTrack[currentIndex].CorrespondingNumericalControlCurveIndex;
                // A track curve with index -1, or with an index past the NC track, gets -1 and
                // takes the previous feed and B angle. Before the first linked curve these are
                // 2000 and NaN.
                if (indexOfNumericalControlCurve != -1 && indexOfNumericalControlCurve < programCurveData.NcTrack.Count)
                {
                    var currentNcCurve = programCurveData.NcTrack[indexOfNumericalControlCurve];
                    // The feed is 2000 if any listed flag is set. Otherwise it is the NC feed if
                    // that is positive, and failing that the previous feed. Example: NC feeds 500,
                    // 0 and a Fix curve give 500, 500 and 2000.
                    lastFeed = types.Count(x => currentNcCurve.NcType.HasFlag(x))>0 ? posValue:currentNcCurve.Feed>0 ? currentNcCurve.Feed : lastFeed;
                    lastBAngle = currentNcCurve.BAngle;
                    correctedTrackCurves.Add(PropertyCurveFactory.CreateTcpTrackCurve(
                        indexOfNumericalControlCurve, lastFeed, currentNcCurve.BAngle, programCurveData.TcpTrack[currentIndex]));
                }
                else
                {
                    correctedTrackCurves.Add(PropertyCurveFactory.CreateTcpTrackCurve(
                       -1, lastFeed, lastBAngle, programCurveData.TcpTrack[currentIndex]));
                }

            }
            programCurveData.TcpTrack = correctedTrackCurves;
        }

        /// <summary>
        /// A left-edge wheel needs the profile to start at X at most 1e-08 and end at X at least
        /// xWidth - 1e-08. Otherwise it must span from -xWidth to 0 with the same tolerance.
        /// Example: left edge, xWidth 10, first X 0.5 gives true.
        /// </summary>
        public static bool IsProfileTooShort(IReadOnlyList<ICurve> curves, IGrindingWheelContainer wheelContainer, double xWidth)
        {
            var firstPoint = curves[0].StartPoint;
            var lastPoint = curves[curves.Count - 1].EndPoint;
            if (wheelContainer.IsLeftEdge)
            {
                if (firstPoint.X > 1e-08 || lastPoint.X < (xWidth-1e-08))
                    return true;
            }
            else
            {
                if (firstPoint.X > (-xWidth + 1e-08) || lastPoint.X < (-1e-08))
                    return true;
            }
            return false;
        }
    }
}
