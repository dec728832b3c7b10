/*
 * Static helpers that program generation uses to prepare and check contour curves and NC data.
 * They lengthen a profile with lead-in and lead-out lines along X, classify start and end
 * directions, and test chaining, closure and length against the wheel. They also turn contour
 * curves into numerical control curves and map profiling errors onto program generation errors.
 * Finally, they rewrite the TCP track so each piece carries the feed and B angle of its NC curve.
 * The helpers share no state; only the track correction changes its argument, by replacing its
 * TcpTrack list.
 */
using Nortabex.ProgramGeneration.Common.Exceptions;
using ProgramGenerationError = Nortabex.ProgramGeneration.Common.Exceptions.ProgramGenerationError;
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Extensions;
using Nortabex.Geometry.Tools.Dividing;
using Nortabex.ProgramGeneration.Data;

namespace Nortabex.ProgramGeneration
{
   [ExcludedFromCodeAnalysis]
   public static class ProgramGenerationTools
   {
      public static List<IContourCurve> AddStartEndLine(List<IContourCurve> curves, double startLength,
         double endLength)
      {
         // The input list is copied, so the caller's list is left unchanged. The curve objects
         // themselves are shared between both lists.
         var newCurves = new List<IContourCurve>(curves);
         if (startLength > 0)
         {
            var fCurve = newCurves.First();
            // A first line that already runs horizontally is rebuilt with its Start lowered by
            // startLength, rather than getting a second collinear segment in front of it.
            if (fCurve is ContourLine && Math.Abs(fCurve.StartDerivative.Tangent.Y) < 1e-6)
            {
               newCurves[0] = PropertyCurveFactory.CreateContourCurve(fCurve, fCurve.Start - startLength, fCurve.End);
            }
            else
            {
               // Otherwise a new line is prepended that ends at the first point and starts
               // startLength further in -X, with the first curve's feed and B angle. Example:
               // first point (5, 2, 0) with startLength 3 gives a line from (2, 2, 0) to (5, 2,
               // 0).
               var firstPoint = fCurve.StartPoint;
               newCurves.Insert(0,
                  PropertyCurveFactory.CreateContourCurve(fCurve.Feed, fCurve.BAngle,
                     new Line(new Point(firstPoint.X - startLength, firstPoint.Y, firstPoint.Z),
                        firstPoint)));
            }
         }

         if (endLength > 0)
         {
            var lCurve = newCurves.Last();
            // The end follows the same rule. A horizontal last line has its End raised by
            // endLength; any other last curve gets a new line running endLength in +X from its end
            // point.
            if (lCurve is ContourLine && Math.Abs(lCurve.EndDerivative.Tangent.Y) < 1e-06)
            {
               newCurves[newCurves.Count - 1] = PropertyCurveFactory.CreateContourCurve(lCurve, lCurve.Start, lCurve.End + endLength);
            }
            else
            {
               var endPoint = lCurve.EndPoint;
               newCurves.Add(PropertyCurveFactory.CreateContourCurve(lCurve.Feed, lCurve.BAngle,
                  new Line(endPoint, new Point(endPoint.X + endLength, endPoint.Y, endPoint.Z))));
            }
         }

         return newCurves;
      }

      public static bool IsStartAndEndCurveALine(List<IContourCurve> curves)
      {
         return curves.First() is ContourLine && curves.Last() is ContourLine;
      }


      public static DirectionEnum Direction(Derivative derivative)
      {
         // Horizontal is tested first, so a zero tangent counts as horizontal. Both tests use a
         // 1e-6 tolerance on the tangent components.
         if (Math.Abs(derivative.Tangent.Y) < 1e-6)
         {
            return DirectionEnum.Horizontal;
         }

         if (Math.Abs(derivative.Tangent.X) < 1e-6)
         {
            return DirectionEnum.Vertical;
         }

         return DirectionEnum.Undefined;
      }

      public static bool IsClosed(List<IContourCurve> sortedCurves, bool closedContour)
      {
          // Each curve must end within 1e-7 of where the next one starts. With closedContour true,
          // the last end must also meet the first start. An empty list passes when closedContour
          // is false.
          for (var i = 0; i < sortedCurves.Count - 1; i++)
          {
              if (!sortedCurves[i].EndPoint.IsEqual(sortedCurves[i + 1].StartPoint, 1e-7))
              {
                  return false;
              }
          }
          return !closedContour || sortedCurves.Last().EndPoint.IsEqual(sortedCurves.First().StartPoint, 1e-7);
      }

      public static ProgramGenerationError ConvertProfilingError(ProfilingError profilingError)
      {
         // Only the two contact errors have counterparts. Every other profiling error, including
         // NoError, becomes NoError.
         switch (profilingError)
         {
            case ProfilingError.NoContactAtStartPoint:
               return ProgramGenerationError.NoContactAtStartPoint;
            case ProfilingError.NoContactAtEndPoint:
               return ProgramGenerationError.NoContactAtEndPoint;
            case ProfilingError.NoError:
               return ProgramGenerationError.NoError;
            default:
               return ProgramGenerationError.NoError;
         }
      }

      public static Tuple<bool, bool> HasHorizontalStartEnd(List<IContourCurve> profileCurves)
      {
         // 10E-9 equals 1e-8 radians. A tangent counts as horizontal when its angle to +X is
         // within that of 0 or of pi, so contours running either way along X qualify. Item1 holds
         // the start result and Item2 the end result.
         var errorTolerance = 10E-9;
         var hasHorizontalStart = false;
         var hasHorizontalEnd = false;
         var angleBetween = profileCurves.First().StartDerivative.Tangent.GetIntersectionAngle(new Vector(1, 0, 0));
         if (angleBetween < errorTolerance || Math.Abs(Math.PI - angleBetween) < errorTolerance)
         {
            hasHorizontalStart = true;
         }

         angleBetween = profileCurves.Last().EndDerivative.Tangent.GetIntersectionAngle(new Vector(1, 0, 0));
         if (angleBetween < errorTolerance || Math.Abs(Math.PI - angleBetween) < errorTolerance)
         {
            hasHorizontalEnd = true;
         }

         return new Tuple<bool, bool>(hasHorizontalStart, hasHorizontalEnd);
      }

      public static List<INumericalControlCurve> CreateINumericalControlCurves(List<IContourCurve> curves,
         NcCurveType type = NcCurveType.Profile)
      {
         // A feed of exactly 9999.99 marks a rapid move, so the requested type gets the G0 flag
         // added to it.
         NcCurveType GetType(IContourCurve curve)
         {
            if (!curve.Feed.Equals(9999.99))
               return type;
            return NcCurveType.G0 | type;
         }

         var result = new List<INumericalControlCurve>();
         foreach (var curve in curves)
         {
            // Lines and arcs become one NC curve each, with index -1. B-splines are divided into
            // points joined by lines, and each line keeps the spline's feed and type. Other curve
            // kinds produce no output.
            if (curve is Line || curve is Arc)
            {
               result.Add(PropertyCurveFactory.CreateNumericalControlCurve(-1, GetType(curve), curve));
            }
            else if (curve is BSpline)
            {
               foreach (var line in new Divide(curve, 0.0016580627893946131, 0.1)
                  .Points.ToLines())
               {
                  result.Add(PropertyCurveFactory.CreateNumericalControlCurve(-1,
                     GetType(curve),
                     PropertyCurveFactory.CreateContourCurve(curve.Feed, line)));
               }
            }
         }

         return result;
      }

      public static void CorrectTrackFeedAndBAnglesProfileWheel(Nortabex.ProgramGeneration.Data.ProgramCurveData programCurveData)
      {
         CorrectTrackFeedAndBAngles(programCurveData,
            new List<NcCurveType> {NcCurveType.G0, NcCurveType.NoFeed});
      }

      public static void CorrectTrackFeedAndBAnglesWorkpieceProfile(this Nortabex.ProgramGeneration.Data.ProgramCurveData programCurveData)
      {
         // Unlike the profile wheel variant, this variant also gives RadiusCorrection curves the
         // rapid feed.
         CorrectTrackFeedAndBAngles(programCurveData,
            new List<NcCurveType> {NcCurveType.G0, NcCurveType.NoFeed, NcCurveType.RadiusCorrection});
      }

      private static void CorrectTrackFeedAndBAngles(Nortabex.ProgramGeneration.Data.ProgramCurveData programCurveData, List<NcCurveType> types)
      {
         // Feed starts at the rapid feed and B angle at NaN. Both carry forward to any entry that
         // comes before, or has no, usable NC index.
         var defaultRapidFeed = ConstantsProgramGeneration.G0Feed;
         var correctedTcpTrack = new List<ITcpTrackCurve>();
         var currentFeed = defaultRapidFeed;
         var currentBAngle = double.NaN;
         for (var i = 0; i < programCurveData.TcpTrack.Count; i++)
         {
            var ncCurveIndex = programCurveData.TcpTrack[i].CorrespondingNumericalControlCurveIndex;
            if (ncCurveIndex != -1 && ncCurveIndex < programCurveData.NcTrack.Count)
            {
               var currentNcCurve = programCurveData.NcTrack[ncCurveIndex];
               // Example with no listed flags: NC feeds of 200 and then 0 give track feeds of 200
               // and 200, because a non-positive feed keeps the previous one. A curve with any
               // listed flag gets the rapid feed whatever its own feed is.
               currentFeed = types.Count(x => currentNcCurve.NcType.HasFlag(x)) > 0
                  ? defaultRapidFeed
                  : currentNcCurve.Feed > 0
                     ? currentNcCurve.Feed
                     : currentFeed;
               currentBAngle = currentNcCurve.BAngle;
               correctedTcpTrack.Add(PropertyCurveFactory.CreateTcpTrackCurve(ncCurveIndex,
                  currentFeed,
                  currentNcCurve.BAngle,
                  programCurveData.TcpTrack[i]));
            }
            else
            {
               // Entries whose index is -1 or beyond NcTrack are kept, with index -1 and the last
               // feed and B angle.
               correctedTcpTrack.Add(PropertyCurveFactory.CreateTcpTrackCurve(-1,
                  currentFeed,
                  currentBAngle,
                  programCurveData.TcpTrack[i]));
            }
         }
         programCurveData.TcpTrack = correctedTcpTrack;
      }

      public static bool IsProfileTooShort(IReadOnlyList<ICurve> curves, bool isToolOriginOnLeftSide, double wheelWidth)
      {
         // 0.0 is tool origin
         var start = curves[0].StartPoint;
         var end = curves[curves.Count - 1].EndPoint;
         
         // The profile must span the wheel width on the tool's side of the origin, with a 1e-8
         // tolerance: from -wheelWidth to 0 on the left, and from 0 to wheelWidth on the right.
         // Example: right side, wheelWidth 10, start -1 and end 9.5 is too short because 9.5 < 10.
         if (isToolOriginOnLeftSide)
         {
            if (start.X > -wheelWidth + 1e-8 || end.X < -1e-8) return true;
         }
         else
         {
            if (start.X > 1e-8 || end.X < wheelWidth - 1e-8) return true;
         }

         return false;
         
      }
   }
}
