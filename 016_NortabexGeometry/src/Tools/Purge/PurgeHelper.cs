/*
 * Helpers for the purge tools. CreateParallelContour builds a tool-center contour and translates
 * its error into a PurgeError. CreateListWithStartAndEndPoints flattens curve lists into end
 * points. DoubleCornerPoints repeats points where a PurgeBorder turns sharply between up and down.
 * The corner checks treat the border as closed, so the curve after the last one is the first.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Tools.Profiling;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Enumeration;
using Nortabex.Geometry2D.Classes;

namespace Nortabex.Geometry.Tools.Purge
{
  public static class PurgeHelper
  {
    public static List<IContourCurve> CreateParallelContour(ProfilingBase profiling,
      out PurgeError error)
    {
      error = PurgeError.NoError;
      var curves = profiling.CreateTcpTrack();
      if (profiling.Error == ProfilingError.NoError)
      {
        // Only a successful track is split at lows and highs; on failure, the curves from
        // CreateTcpTrack are discarded.
        curves = GeometryCoreTools.SplitCircleElementsAtLowsAndHighs(curves);
        return curves;
      }

      // NoContactAtStartPoint maps to StartProfileNoContactAtStartPoint, and every other profiling
      // error maps to EndProfileNoContactAtStartPoint. The mapping does not depend on which
      // profile was processed.
      error = (profiling.Error == ProfilingError.NoContactAtStartPoint)
        ? PurgeError.StartProfileNoContactAtStartPoint
        : PurgeError.EndProfileNoContactAtStartPoint;
      return new List<IContourCurve>();
    }

    /// <summary>
    /// Adds two points per curve, start then end, so a point shared by adjacent curves appears
    /// twice.
    /// </summary>
    public static List<Common.IPoint2D> CreateListWithStartAndEndPoints(List<List<Common.ICurve2D>> curves)
    {
      List<Common.IPoint2D> points = new List<Common.IPoint2D>();
      foreach (List<Common.ICurve2D> curve in curves)
      {
        foreach (Common.ICurve2D cr in curve)
        {
          points.Add(cr.StartPoint);
          points.Add(cr.EndPoint);
        }
      }

      return points;
    }

    /// <summary>
    /// Copies each point, then adds one more copy for every border curve that ends on it within
    /// 1e-8 and whose end tangent and the next curve's start tangent point to opposite vertical
    /// sides. For example, an end tangent Y of 0.5 followed by a start tangent Y of -0.3 doubles
    /// the point. Tangent Y values within 1e-8 of zero never count.
    /// </summary>
    public static List<Common.IPoint> DoubleCornerPoints(PurgeBorder purgeBorder, List<Common.IPoint> points)
    {
      List<Common.ICurve> basicCurves = purgeBorder.PurgeBorderCurves;
      List<Common.IPoint> resultPoints = new List<Common.IPoint>();
      double eps = 1e-8;
      for (int index = 0; index < points.Count; index++)
      {
        resultPoints.Add(new Point(points[index]));
        for (int index2 = 0; index2 < basicCurves.Count; index2++)
        {
          if (basicCurves[index2].EndPoint.IsEqual(points[index], eps))
          {
            int nextIndex = (index2 < (basicCurves.Count - 1)) ? index2 + 1 : 0;
            if (((basicCurves[index2].EndDerivative.Tangent.Y > eps) &&
                    (basicCurves[nextIndex].StartDerivative.Tangent.Y < -eps))
                || ((basicCurves[index2].EndDerivative.Tangent.Y < -eps) &&
                    (basicCurves[nextIndex].StartDerivative.Tangent.Y > eps)))
            {
              resultPoints.Add(new Point(points[index]));
            }

          }
        }
      }

      return resultPoints;
    }

    /// <summary>
    /// Same rule as the 3D overload, but border end points are compared by X and Y only, and the
    /// input instance itself is added again.
    /// </summary>
    public static List<Common.IPoint2D> DoubleCornerPoints(PurgeBorder purgeBorder, List<Common.IPoint2D> points)
    {
      List<Common.ICurve> basicCurves = purgeBorder.PurgeBorderCurves;
      List<Common.IPoint2D> resultPoints = new List<Common.IPoint2D>();
      double eps = 1e-8;
      for (int index = 0; index < points.Count; index++)
      {
        resultPoints.Add(points[index]);
        for (int index2 = 0; index2 < basicCurves.Count; index2++)
        {
          Common.IPoint pt1 = new Point(basicCurves[index2].EndPoint.X,
            basicCurves[index2].EndPoint.Y,
            basicCurves[index2].EndPoint.Z);
          Common.IPoint2D pt2 = new Point2D(pt1.X, pt1.Y);
          if (pt2.IsEqual(points[index], eps))
          {
            int nextIndex = (index2 < (basicCurves.Count - 1)) ? index2 + 1 : 0;
            if (((basicCurves[index2].EndDerivative.Tangent.Y > eps) &&
                    (basicCurves[nextIndex].StartDerivative.Tangent.Y < -eps))
                || ((basicCurves[index2].EndDerivative.Tangent.Y < -eps) &&
                    (basicCurves[nextIndex].StartDerivative.Tangent.Y > eps)))
            {
              resultPoints.Add(points[index]);
            }

          }
        }
      }

      return resultPoints;
    }
  }
}
