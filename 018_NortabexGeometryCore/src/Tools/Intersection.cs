/*
 * Computes the intersection points of two curves once, at construction, and stores each point with
 * its parameter on both curves in three parallel lists. CalculateIntersection first rejects
 * oversized splines and unsupported curve pairs. It then takes one of two paths: the overlap path,
 * which collects the endpoints of each curve that lie on the other, or the regular path, which
 * intersects the curves projected onto the XY plane and falls back to curve-curve extrema when
 * that finds nothing. Regular candidates pass through AddIntersectionPoint, which drops
 * near-duplicates and, unless contacts count, rejects touching and endpoint contacts using tests
 * chosen by curve type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Geom;
using Geom2d;
using Geom2dAPI;
using GeomAbs;
using GeomAPI;
using gp;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Standard;

namespace Nortabex.Geometry.Core.Tools
{
  /// <summary>
  ///   If contactTolerance is not sufficient remove zero-length segments from profile in advance
  /// </summary>
  [ExcludedFromCodeAnalysis]
  public class Intersection
  {
    /// <summary>
    /// All computation runs here, so results are complete once the constructor returns; by default,
    /// contacts are not counted as intersections.
    /// </summary>
    public Intersection(ICurve curve1, ICurve curve2, bool contactsAreIntersections = false,
      double contactTolerance = 1e-8, double pointEqualityTolerance = 1e-12)
    {
      IntersectionPoints = new List<IPoint>();
      Parameter1 = new List<double>();
      Parameter2 = new List<double>();

      // Both inputs must derive from CurveBase; any other ICurve throws InvalidCastException here.
      Curve1 = (CurveBase) curve1;
      Curve2 = (CurveBase) curve2;
      ContactsAreIntersections = contactsAreIntersections;
      ContactTolerance = contactTolerance;
      PointEqualityTolerance = pointEqualityTolerance;

      CalculateIntersection();
    }


    /// <summary>
    /// Parallel to Parameter1 and Parameter2: index i of each list describes the same point.
    /// </summary>
    public List<IPoint> IntersectionPoints { get; private set; }


    public List<double> Parameter1 { get; private set; }


    public List<double> Parameter2 { get; private set; }


    /// <summary>
    /// Setting this afterwards affects only later calls to AddIntersectionPointsForCongruentLines,
    /// not points already found.
    /// </summary>
    public double ContactTolerance { get; set; }


    /// <summary>
    /// Used both for duplicate detection and as the tolerance of the 2D intersector.
    /// </summary>
    public double PointEqualityTolerance { get; }


    private bool ContactsAreIntersections { get; }


    /// <summary>
    /// May be replaced by an optimized clone in CalculateIntersection, which leaves the caller's
    /// spline unmodified.
    /// </summary>
    private CurveBase Curve1 { get; set; }


    private CurveBase Curve2 { get; set; }


    /// <summary>
    /// With parameter1IsStartEnd true, the point is taken from Curve1 at parameter1 and only
    /// parameter2 is range-checked on Curve2; with false, the roles swap. For example, if Curve1
    /// spans [0,10] with ContactTolerance 1e-8, a parameter of 10.000000005 is accepted and 10.1 is
    /// rejected.
    /// </summary>
    public void AddIntersectionPointsForCongruentLines(double parameter1, double parameter2,
      bool parameter1IsStartEnd = true)
    {
      bool CurveParameterIsOnCurve(ICurve curve, double parameter)
      {
        return parameter > curve.Start - ContactTolerance && parameter < curve.End + ContactTolerance;
      }

      bool parameterOk = parameter1IsStartEnd
        ? CurveParameterIsOnCurve(Curve2, parameter2)
        : CurveParameterIsOnCurve(Curve1, parameter1);
      IPoint point = parameter1IsStartEnd ? Curve1.Point(parameter1) : Curve2.Point(parameter2);

      if (!parameterOk) return;
      // A point is added only when no stored point lies within PointEqualityTolerance, and
      // AddPointToLists still requires both curves to yield a parameter.
      if (IntersectionPoints.Count(item => item.Distance(point) < PointEqualityTolerance) <= 0) AddPointToLists(point);
    }

    private void CalculateIntersection()
    {
      // Clears results so the lists only ever hold this calculation.
      ResetLists();

      if (Curve1.GaCurve.GetCurveType() == GeomAbs_CurveType.GeomAbs_BSplineCurve &&
          Curve2.GaCurve.GetCurveType() == GeomAbs_CurveType.GeomAbs_BSplineCurve)
      {
        // The 1600-knot limit applies only when both curves are splines; clones are optimized
        // first, and the exception is thrown only if a clone is still too large.
        if (Curve1.GaCurve.BSpline().NbKnots() > 1600 || Curve2.GaCurve.BSpline().NbKnots() > 1600)
        {
          Curve1 = (CurveBase) Curve1.Clone();
          ((BSpline) Curve1).Optimize();
          Curve2 = (CurveBase) Curve2.Clone();
          ((BSpline) Curve2).Optimize();
          if (Curve1.GaCurve.BSpline().NbKnots() > 1600 || Curve2.GaCurve.BSpline().NbKnots() > 1600)
            throw new NotImplementedException(
              "Intersection for splines with number of knots larger than 1600 not implemented");
        }
      }
      else if (Curve1.GaCurve.GetCurveType() == GeomAbs_CurveType.GeomAbs_OtherCurve &&
               Curve2.GaCurve.GetCurveType() == GeomAbs_CurveType.GeomAbs_OtherCurve)
      {
        // Only a pair of two OtherCurve curves is refused; a single OtherCurve paired with another
        // type continues.
        throw new NotImplementedException("Intersection between GeomAbs_OtherCurve not implemented");
      }


      // Overlapping curves take the endpoint path only when contacts count; otherwise they go
      // through the regular intersection.
      if (ContactsAreIntersections && Curve1.IsOverlapping(Curve2))
        IntersectionBetweenCongruentLines();
      else
        RegularIntersection();
    }

    /// <summary>
    /// Locates the other curve's endpoints on this curve by using their straight-line distance from
    /// this curve's start as a parameter offset. This matches only where the parameter equals
    /// length along the curve, as on a line. Example: Curve1 starts at (0,0) with Start 0, and
    /// Curve2 starts at (-3,0). Point(3) is not (-3,0), so the parameter becomes -3, which fails
    /// Curve1's range check and is skipped.
    /// </summary>
    private void IntersectionBetweenCongruentLines()
    {
      void StartEndPointsOfCurve1On2()
      {
        double distance = Curve1.StartPoint.Distance(Curve2.StartPoint);
        double parameter = Curve1.Point(Curve1.Start + distance).IsEqual(Curve2.StartPoint)
          ? Curve1.Start + distance
          : Curve1.Start - distance;
        // Passing false range-checks the computed Curve1 parameter and takes the point from
        // Curve2's start.
        AddIntersectionPointsForCongruentLines(parameter, Curve2.Start, false);

        distance = Curve1.StartPoint.Distance(Curve2.EndPoint);
        parameter = Curve1.Point(Curve1.Start + distance).IsEqual(Curve2.EndPoint)
          ? Curve1.Start + distance
          : Curve1.Start - distance;
        AddIntersectionPointsForCongruentLines(parameter, Curve2.End, false);
      }

      void StartEndPointsOfCurve2On1()
      {
        double distance = Curve2.StartPoint.Distance(Curve1.StartPoint);
        double parameter = Curve2.Point(Curve2.Start + distance).IsEqual(Curve1.StartPoint)
          ? Curve2.Start + distance
          : Curve2.Start - distance;
        AddIntersectionPointsForCongruentLines(Curve1.Start, parameter);

        distance = Curve2.StartPoint.Distance(Curve1.EndPoint);
        parameter = Curve2.Point(Curve2.Start + distance).IsEqual(Curve1.EndPoint)
          ? Curve2.Start + distance
          : Curve2.Start - distance;
        AddIntersectionPointsForCongruentLines(Curve1.End, parameter);
      }

      // Shared endpoints found by both passes are stored once because of the duplicate check.
      StartEndPointsOfCurve1On2();
      StartEndPointsOfCurve2On1();
    }

    private void RegularIntersection()
    {
      // Extrema run only when the 2D intersection found nothing.
      Regular2DIntersection();
      if (IntersectionPoints.Count == 0)
      {
        using (var extrema = new GeomAPI_ExtremaCurveCurve(Curve1.GaCurve.Curve(),
          Curve2.GaCurve.Curve()))
        {
          // The loop adds nothing when the extrema report parallel curves; extrema are indexed
          // from 1.
          for (int i = 1; i <= extrema.NbExtrema() && !extrema.Extrema().IsParallel(); i++)
            if (extrema.Distance(i) < ContactTolerance)
            {
              double p1 = 0d;
              double p2 = 0d;
              extrema.Parameters(i, ref p1, ref p2);
              // Only Curve1's point is used; its parameters on both curves are recomputed in
              // AddPointToLists.
              AddIntersectionPoint(Curve1.Point(p1));
            }
        }
      }
    }

    /// <summary>
    /// Both curves are projected onto the z = 0 plane, and the points are rebuilt with z set to 0.
    /// </summary>
    private void Regular2DIntersection()
    {
      // Equal splines yield no 2D points here, which leaves the extrema fallback to run.
      if (Curve1 is BSpline && Curve2 is BSpline && Curve1.IsEqual(Curve2)) return;

      var plane = new Geom_Plane(new gp_Pnt(), new gp_Dir(0, 0, 1));
      Geom2d_Curve geom2d1;
      // For two arcs, the smaller-radius arc always becomes the first 2D curve. With equal radii,
      // the stable sort puts arc1 first and arc2 last. Parameters are later recomputed against
      // Curve1 and Curve2, so this ordering does not swap Parameter1 and Parameter2.
      if (Curve1 is Arc arc1 && Curve2 is Arc arc2)
        geom2d1 = GeomProjLib.GeomProjLib.Curve2d(new List<Arc> {arc1, arc2}.OrderBy(x => x.Radius).First().GaCurve
          .Curve(), plane);
      else
        geom2d1 = GeomProjLib.GeomProjLib.Curve2d(Curve1.GaCurve.Curve(), plane);

      Geom2d_Curve geom2d2;
      if (Curve1 is Arc arc3 && Curve2 is Arc arc4)
        geom2d2 = GeomProjLib.GeomProjLib.Curve2d(new List<Arc> {arc3, arc4}.OrderBy(x => x.Radius).Last().GaCurve
          .Curve(), plane);
      else
        geom2d2 = GeomProjLib.GeomProjLib.Curve2d(Curve2.GaCurve.Curve(), plane);

      using (var inter = new Geom2dAPI_InterCurveCurve(geom2d1, geom2d2, PointEqualityTolerance))
      {
        for (int id = 1; id <= inter.NbPoints(); id++)
          AddIntersectionPoint(new Point(inter.Point(id).X(), inter.Point(id).Y(), 0));

        geom2d1.Dispose();
        geom2d2.Dispose();
      }
    }

    /// <summary>
    /// Near-duplicates are skipped before the costlier HasIntersection test.
    /// </summary>
    private void AddIntersectionPoint(IPoint intersectionPoint)
    {
      if (IntersectionPoints.Count(item => item.Distance(intersectionPoint) < PointEqualityTolerance) <= 0 &&
          HasIntersection(intersectionPoint))
        AddPointToLists(intersectionPoint);
    }

    /// <summary>
    /// A point that cannot be parameterized on both curves within ContactTolerance is dropped,
    /// which keeps the three lists the same length.
    /// </summary>
    private void AddPointToLists(IPoint intersectionPoint)
    {
      if (Curve1.Parameter(intersectionPoint, out double parameter1, ContactTolerance) &&
          Curve2.Parameter(intersectionPoint, out double parameter2, ContactTolerance))
      {
        IntersectionPoints.Add(new Point(intersectionPoint));
        Parameter1.Add(parameter1);
        Parameter2.Add(parameter2);
      }
    }

    /// <summary>
    /// Returns true when the point lies strictly inside the parameter range and farther than
    /// ContactTolerance from both endpoints. It also returns true when the curve is an arc whose
    /// start and end coincide, since that arc has no endpoints to exclude. The success flag from
    /// Parameter is not checked.
    /// </summary>
    private bool IsOnCurveContactExcluded(ICurve curve, IPoint intersectionPoint)
    {
      curve.Parameter(intersectionPoint, out double parameter, 1e-8);
      bool isStartPoint = curve.StartPoint.Distance(intersectionPoint) < ContactTolerance;
      bool isEndPoint = curve.EndPoint.Distance(intersectionPoint) < ContactTolerance;
      bool isStartOrEndPoint = isStartPoint || isEndPoint;

      return curve is Arc arc && arc.StartPoint.Distance(arc.EndPoint) < ContactTolerance ||
             parameter > curve.Start && parameter < curve.End && !isStartOrEndPoint;
    }

    private bool HasIntersection(IPoint intersectionPoint)
    {
      // When contacts count, lying on both curves within ContactTolerance is enough.
      if (!ContactsAreIntersections) return HasIntersectionContactExcluded(intersectionPoint);

      return Curve1.IsPointOnCurve(intersectionPoint, ContactTolerance) &&
             Curve2.IsPointOnCurve(intersectionPoint, ContactTolerance);
    }

    /// <summary>
    /// The argument order makes line-circle pairs reach the same helper in either order, with the
    /// line first.
    /// </summary>
    private bool HasIntersectionContactExcluded(IPoint intersectionPoint)
    {
      if (Curve1.GaCurve.GetCurveType() == GeomAbs_CurveType.GeomAbs_Line &&
          Curve2.GaCurve.GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle)
        return HasIntersectionContactExcludedLineArc(Curve1, Curve2, intersectionPoint);

      if (Curve1.GaCurve.GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle &&
          Curve2.GaCurve.GetCurveType() == GeomAbs_CurveType.GeomAbs_Line)
        return HasIntersectionContactExcludedLineArc(Curve2, Curve1, intersectionPoint);

      if (Curve1.GaCurve.GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle &&
          Curve2.GaCurve.GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle)
        return HasIntersectionContactExcludedArcArc(intersectionPoint);

      return HasIntersectionContactExcludedCurveCurve(intersectionPoint);
    }

    /// <summary>
    /// The endpoint test does not depend on the candidate point. If any endpoint of either curve
    /// lies on the other curve, every candidate from this path is rejected.
    /// </summary>
    private bool HasIntersectionContactExcludedCurveCurve(IPoint intersectionPoint)
    {
      bool CurveStartsEndsAsContact()
      {
        return PointIsOnCurve(Curve2, Curve1.StartPoint) || PointIsOnCurve(Curve2, Curve1.EndPoint) ||
               PointIsOnCurve(Curve1, Curve2.StartPoint) || PointIsOnCurve(Curve1, Curve2.EndPoint);
      }

      bool PointIsOnCurve(ICurve curve, IPoint point)
      {
        // The cast requires a concrete Point; any other IPoint throws InvalidCastException.
        using (var projection = new GeomAPI_ProjectPointOnCurve(((Point) point).GpPoint,
          ((CurveBase) curve).GaCurve.Curve()))
        {
          return projection.NbPoints() > 0 &&
                 new Point(projection.NearestPoint()).Distance(point) < ContactTolerance;
        }
      }

      return IsOnCurveContactExcluded(Curve1, intersectionPoint) &&
             IsOnCurveContactExcluded(Curve2, intersectionPoint) && !CurveStartsEndsAsContact();
    }

    /// <summary>
    /// The line must pass closer to the circle's center than radius minus ContactTolerance. For
    /// radius 5, a center distance of 4 counts as crossing, while a distance of 5 is tangent and
    /// rejected. The point must also be interior to both curves.
    /// </summary>
    private bool HasIntersectionContactExcludedLineArc(CurveBase line, CurveBase arc, IPoint intersectionPoint)
    {
      // Stays false when the center cannot be projected onto the line.
      bool hasIntersection = false;
      Point projectedPoint;

      // Treats it as a contact when the foot of the perpendicular from the center lies outside the
      // line's parameter range, a line endpoint sits on the circle, and the point lies on the
      // line.
      bool PointIsContactPoint()
      {
        var circleArc = (Arc) arc;
        line.Parameter(projectedPoint, out double parameter, 1e-8);
        bool projectionIsOutsideLine = parameter < line.Start || parameter > line.End;
        bool lineEndTouchesArc =
          Math.Abs(circleArc.Center.Distance(line.StartPoint) - circleArc.Radius) <= ContactTolerance ||
          Math.Abs(circleArc.Center.Distance(line.EndPoint) - circleArc.Radius) <= ContactTolerance;
        bool intersectionIsOnLine = line.IsPointOnCurve(intersectionPoint, 1e-8);
        return projectionIsOutsideLine && lineEndTouchesArc && intersectionIsOnLine;
      }

      gp_Circ circle = arc.GaCurve.Circle();
      using (var projection = new GeomAPI_ProjectPointOnCurve(circle.Location(), line.GaCurve.Curve()))
      {
        if (projection.NbPoints() > 0)
        {
          projectedPoint = new Point(projection.NearestPoint());
          hasIntersection = circle.Location().Distance(projection.NearestPoint()) < circle.Radius() - ContactTolerance &&
                            !PointIsContactPoint();
        }

        circle.Dispose();
      }

      return hasIntersection && IsOnCurveContactExcluded(line, intersectionPoint) &&
             IsOnCurveContactExcluded(arc, intersectionPoint);
    }

    /// <summary>
    /// The circles must cross properly, so external tangency, internal tangency and nesting are all
    /// rejected. Example with radii 3 and 5: a center distance of 4 gives 4+3=7&gt;5 and is
    /// accepted. A distance of 2 gives 2+3=5, which is not greater than 5+tol, so it is internally
    /// tangent and rejected. A distance of 6 gives 6-3=3&lt;5 and is accepted.
    /// </summary>
    private bool HasIntersectionContactExcludedArcArc(IPoint intersectionPoint)
    {
      var arc1 = (Arc) Curve1;
      var arc2 = (Arc) Curve2;
      double centerDistance = arc1.Axis.Location.Distance(arc2.Axis.Location);
      double smallerRadius = Math.Min(arc1.Radius, arc2.Radius);
      double largerRadius = Math.Max(arc1.Radius, arc2.Radius);

      if (centerDistance < arc1.Radius + arc2.Radius - ContactTolerance &&
          (centerDistance <= largerRadius && centerDistance + smallerRadius > largerRadius + ContactTolerance ||
           centerDistance >= largerRadius && centerDistance - smallerRadius < largerRadius - ContactTolerance))
        return IsOnCurveContactExcluded(Curve1, intersectionPoint) &&
               IsOnCurveContactExcluded(Curve2, intersectionPoint);

      return false;
    }

    /// <summary>
    /// New list instances are created, so lists a caller fetched earlier keep their old contents.
    /// </summary>
    private void ResetLists()
    {
      IntersectionPoints = new List<IPoint>();
      Parameter1 = new List<double>();
      Parameter2 = new List<double>();
    }
  }
}
