/*
 * Provides list-level operations on contours made of ContourCurve objects: reversing, splitting,
 * rotating, rotating about Z, mirroring, closing checks, joining, smoothing and cutting between
 * two lines. The geometry of each curve is its GaCurve trimmed to the parameter range Start..End.
 * New pieces are made by cloning a ContourCurve and assigning a curve built by
 * CurveFactory.CreateCurve from a new adaptor, so Feed and other non-geometric data stay with the
 * clone. Most instance methods read the Tolerance and GapTolerance of the shared Settings object,
 * which is reached through the lazily created Instance. Several helpers chain:
 * SetFirstElementWithStartPoint uses FindCurveToPoint, SplitCurve and SetFirstElementToIndex,
 * while SetDirection and SmoothPseudoSteadyTransitions use ChangeDirection.
 */
using GeomAdaptor;
using GeomAPI;
using GeomAbs;
using TopoDS;
using gp;
using Geom;
using BRepBuilderAPI;
using BRepAdaptor;
using BRepExtrema;
using Adaptor3d;
using Nortabex.Geometry.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Interfaces;
using Nortabex.OCCTools.Collections;
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.ToolCollection.TCMath;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.OCCTools.Tools;
using Nortabex.Geometry.Common;

using SortCurves = Nortabex.OCCTools.Tools.SortCurves;
using Intersection = Nortabex.OCCTools.Tools.Intersection;
namespace Nortabex.OCCTools
{
  /// <summary>
  /// Tools that are deal with contour curves
  /// </summary>
  public class ContourCurveTools
  {
    /// <summary>
    /// Backing field for Instance; it stays null until the first access.
    /// </summary>
    private static ContourCurveTools _instance;

    /// <summary>
    /// The settings to used within all calculations
    /// </summary>
    public CalculationSettings Settings { get; set; }

    /// <summary>
    /// Only reachable through Instance. Starts with default CalculationSettings, whose Tolerance
    /// and GapTolerance drive the comparisons in the instance methods.
    /// </summary>
    private ContourCurveTools()
    {
      Settings = new CalculationSettings();
    }

    /// <summary>
    /// The instance of the ContourCurveTools
    /// </summary>
    public static ContourCurveTools Instance
    {
      get
      {
        // Created once on first access and then reused, so a change to Settings made through
        // Instance affects every later call made through Instance.
        if (_instance == null)
        {
          _instance = new ContourCurveTools();
        }
        return _instance;
      }
    }

    /// <summary>
    /// Changes the contour curve direction
    /// </summary>
    /// <param name="contourCurveList">inputcontourCurveList</param>
    /// <returns></returns>
    public static List<ContourCurve> ChangeDirection(List<ContourCurve> contourCurveList)
    {
      var ret = new List<ContourCurve>();

      // Walks backwards so the output order is reversed, and reverses each curve in place, so the
      // caller's elements also end up holding the reversed curves. Example: [A p→q, B q→r] becomes
      // [B r→q, A q→p].
      for (var i = contourCurveList.Count - 1; i >= 0; i--)
      {
        contourCurveList[i].Curve = (CurveBase)contourCurveList[i].Curve.Reverse();

        ret.Add(contourCurveList[i]);
      }
      return ret;
    }

    /// <summary>
    /// Sets the direction:
    /// Uses the same direction as the input contour otherwise it will change it
    /// </summary>
    /// <param name="contourCurves"></param>
    /// <param name="point"></param>
    /// <param name="direction"></param>
    /// <returns>ContourLists with the same direction</returns>
    public List<ContourCurve> SetDirection(List<ContourCurve> contourCurves, gp_Pnt point, Direction direction)
    {
      // Asks for the direction of the whole chain of adaptor curves relative to point.
      var newDirection = GeomAdaptorToolCollection.Default.GetDirection(contourCurves.Select(cc => cc.Curve.GaCurve).ToList(), point);
      // NoDirection (undetermined) leaves the contour as it is. The result is either the same list
      // instance or a new reversed list whose elements are the input objects.
      if (newDirection != Direction.NoDirection && newDirection != direction)
      {
        return ChangeDirection(contourCurves);
      }
      return contourCurves;
    }
    
    /// <summary>
    /// Filters the given curves by curveTypes
    /// </summary>
    /// <param name="contour"></param>
    /// <param name="curveTypes"></param>
    /// <returns>contourcurves where the types are given</returns>
    public static List<ContourCurve> Filter(List<ContourCurve> contour, List<GeomAbs_CurveType> curveTypes)
    {
      var ret = new List<ContourCurve>();

      foreach (var cc in contour)
      {
        // Each matching type adds the curve once, so a type listed twice in curveTypes adds the
        // curve twice; output order follows the contour.
        foreach (var ft in curveTypes)
        {
          if (cc.Curve.GaCurve.GetCurveType() == ft)
          {
            ret.Add(cc);
          }
        }
      }
      return ret;
    }
    
    /// <summary>
    /// Gets the feed for a offset curve
    /// </summary>
    /// <param name="originalCurve"></param>
    /// <param name="offsetCurve"></param>
    /// <param name="originalFeed"></param>
    /// <returns></returns>
    public double GetOffsetFeed(ContourCurve originalCurve, ContourCurve offsetCurve, double originalFeed)
    {
      var originalLength = GeomAdaptorToolCollection.Default.GetElementLength(originalCurve.Curve.GaCurve);
      var offsetLength = GeomAdaptorToolCollection.Default.GetElementLength(offsetCurve.Curve.GaCurve);

      // Scales the feed by the length ratio. Example: original length 10, offset length 12, feed
      // 100 gives 12 / 10 * 100 = 120.
      if (originalLength != 0)
      {
        return offsetLength / originalLength * originalFeed;
      }
      // Reached only when the original length is exactly zero.
      throw new Exception("Feed is 0!");
    }

    /// <summary>
    /// Deletes all curves from contourCurves that have lenght 0
    /// </summary>
    /// <param name="curves"></param>
    /// <param name="doubles"></param>
    public void DeleteElementsWithLengthZero(List<ContourCurve> curves, List<int> doubles)
    {
      // doubles is a parallel list and is kept aligned with curves, so it must have at least as
      // many entries. The removal threshold is Settings.GapTolerance, so short curves are removed
      // too, not only zero-length ones.
      for (int i = 0; i < curves.Count; i++)
      {
        if (GeomAdaptorToolCollection.Default.GetElementLength(curves[i].Curve.GaCurve) < Settings.GapTolerance)
        {
          curves.RemoveAt(i);
          doubles.RemoveAt(i);
          // Steps back so the element that moved into slot i is also checked.
          i--;
        }
      }
    }

    /// <summary>
    /// Converts a list of points and feeds to contour curves
    /// </summary>
    /// <param name="points"></param>
    /// <param name="feeds"></param>
    /// <returns></returns>
    public static List<ContourCurve> ConvertPointsToLines(List<gp_Pnt> points, List<double> feeds)
    {
      var ret = new List<ContourCurve>();

      // n points give at most n−1 lines; fewer than two points give an empty list.
      for (int i = 0; i < points.Count - 1; i++)
      {
        // Consecutive points within 1e-7 produce no line, and the feed for that segment index is
        // dropped. feeds must hold at least points.Count−1 values, and segment i takes feeds[i].
        if (!points[i].IsEqual(points[i + 1], 0.0000001))
        {
          ret.Add(new ContourCurve(new Line(new Point(points[i]), new Point(points[i + 1]))));
          ret[ret.Count - 1].Feed = feeds[i];
        }
      }

      return ret;
    }

    /// <summary>
    /// Finds the contourcurves which contain the given point in the list
    /// </summary>
    /// <param name="curves"></param>
    /// <param name="point"></param>
    /// <returns></returns>
    public List<int> FindCurveToPoint(List<ContourCurve> curves, gp_Pnt point)
    {
      // The vertex is built once and measured against every curve.
      TopoDS_Vertex VertexPoint = new BRepBuilderAPI_MakeVertex(point).Vertex();

      List<int> ElementsListPoints_Elements = new List<int>();

      for (int cc = 0; cc < curves.Count; cc++)
      {
        // The edge is trimmed to Start..End, so only the used part of the basis curve is measured.
        TopoDS_Edge edge = new BRepBuilderAPI_MakeEdge(curves[cc].Curve.GaCurve.Curve(), curves[cc].Curve.Start, curves[cc].Curve.End).Edge();
        BRepExtrema_ExtPC DistShPntOnW = new BRepExtrema_ExtPC(VertexPoint, edge);

        if (DistShPntOnW.IsDone() && DistShPntOnW.NbExt() > 0)
        {
          for (int i = 1; i <= DistShPntOnW.NbExt(); i++)
          {
            // 10E-9 is 1e-8 as a squared distance, so a curve matches when it passes within 1e-4
            // of the point, independent of Settings.
            if (DistShPntOnW.SquareDistance(i) < 10E-9)
            {
              // Several extrema on one curve can pass the test, but each index is added once; the
              // result is in ascending curve order.
              if (!ElementsListPoints_Elements.Contains(cc))
              {
                ElementsListPoints_Elements.Add(cc);
              }
            }
          }
        }

        DistShPntOnW.Dispose();
      }

      return ElementsListPoints_Elements;
    }

    /// <summary>
    /// Sets the first ContourCurve with the given start point
    /// </summary>
    /// <param name="curves"></param>
    /// <param name="startPoint"></param>
    /// <returns></returns>
    public List<ContourCurve> SetFirstElementWithStartPoint(List<ContourCurve> curves, gp_Pnt startPoint)
    {
      List<int> elementsWithStartPoint = FindCurveToPoint(curves, startPoint);

      // A point at a joint is found on two curves. The one whose end point equals the point is
      // dropped, so the curve that starts there remains.
      if (elementsWithStartPoint.Count > 1)
      {
        for (int i = 0; i < elementsWithStartPoint.Count; i++)
        {
          if (((Point)curves[elementsWithStartPoint[i]].Curve.EndPoint).GpPoint.IsEqual(startPoint, Settings.Tolerance))
          {
            elementsWithStartPoint.RemoveAt(i);
            i--;
          }
        }
      }

      // When no curve or more than one candidate remains, the input list is returned unchanged.
      if (elementsWithStartPoint.Count == 1)
      {
        List<ContourCurve> ret = new List<ContourCurve>();

        int nrElem = elementsWithStartPoint[0];
        for (int i = 0; i < nrElem; i++)
        {
          ret.Add(curves[i]);
        }
        // SplitCurve returns two pieces for an interior point and one (the original curve) when
        // the point lies at an end of the curve.
        List<ContourCurve> newCurves = SplitCurve(curves[nrElem], startPoint);
        bool Split = false;
        ret.Add(newCurves[0]);
        if (newCurves.Count > 1)
        {
          ret.Add(newCurves[1]);
          Split = true;
        }
        for (int i = nrElem + 1; i < curves.Count; i++)
        {
          ret.Add(curves[i]);
        }

        // Rotates so the piece starting at the point comes first. Example: [A, B, C] with the
        // point inside B gives [A, B1, B2, C], and index 2 yields [B2, C, A, B1].
        if (!Split)
        {
          ret = SetFirstElementToIndex(ret, nrElem);
        }
        else
        {
          ret = SetFirstElementToIndex(ret, nrElem + 1);
        }

        return ret;
      }
      return curves;
    }

    /// <summary>
    /// Cuts all contourcurves that are touching a given point
    /// </summary>
    /// <param name="Curves"></param>
    /// <param name="Point"></param>
    /// <returns></returns>
    public List<ContourCurve> SplitCurves(List<ContourCurve> Curves, gp_Pnt Point)
    {
      // A new list holds the same ContourCurve objects, so curve assignments on its elements also
      // change the caller's elements.
      List<ContourCurve> ret = new List<ContourCurve>(Curves);

      bool lok = false;
      GeomAPI_ProjectPointOnCurve OnCurve;
      for (int i = 0; i < ret.Count; i++)
      {
        OnCurve = new GeomAPI_ProjectPointOnCurve(Point, ret[i].Curve.GaCurve.Curve(), ret[i].Curve.Start, ret[i].Curve.End);
        if (OnCurve.NbPoints() > 0)
        {
          for (int j = 1; j <= OnCurve.NbPoints(); j++)
          {

            // The projected point must lie within Tolerance of the curve, and its parameter must
            // be more than Tolerance away from both Start and End. Parameter distances are
            // compared against the same Tolerance value.
            if (OnCurve.Distance(j) < this.Settings.Tolerance && Math.Abs(OnCurve.Parameter(j) - ret[i].Curve.Start) > this.Settings.Tolerance && Math.Abs(OnCurve.Parameter(j) - ret[i].Curve.End) > this.Settings.Tolerance)
            {
              GeomAdaptor_Curve curve1 = ret[i].Curve.GaCurve;

              GeomAdaptor_Curve curve2
                = new GeomAdaptor_Curve(curve1.Curve(), curve1.FirstParameter(), OnCurve.Parameter(j));
              // The first piece, Start to the split parameter, replaces the curve of the shared
              // element in place.
              ret[i].Curve = (CurveBase)CurveFactory.CreateCurve(ret[i].Curve, curve2);

              curve2
                = new GeomAdaptor_Curve(curve1.Curve(), OnCurve.Parameter(j), curve1.LastParameter());

              // The clone is taken after the first assignment, so the second piece carries the
              // same non-geometric data before its curve is set to split parameter..End.
              ret.Insert(i + 1, ret[i].Clone());
              ret[i + 1].Curve = (CurveBase)CurveFactory.CreateCurve(ret[i + 1].Curve, curve2);

              lok = true;
              break;
            }
          }
        }
        OnCurve.Dispose();
        // At most one split per call: if the point touches several curves, only the first interior
        // hit in list order is split.
        if (lok) break;
      }
      return (ret);
    }

    /// <summary>
    /// Cuts a contourcurve in two parts
    /// </summary>
    /// <param name="curve"></param>
    /// <param name="point"></param>
    /// <returns></returns>
    public List<ContourCurve> SplitCurve(ContourCurve curve, gp_Pnt point)
    {
      List<ContourCurve> ret = new List<ContourCurve>();

      // The projection is limited to the curve's Start..End range.
      GeomAPI_ProjectPointOnCurve onCurve = new GeomAPI_ProjectPointOnCurve(point, curve.Curve.GaCurve.Curve(), curve.Curve.Start, curve.Curve.End);
      // If projections exist but none lies within Tolerance, the result is an empty list; if there
      // are no projections, the curve is returned alone.
      if (onCurve.NbPoints() > 0)
      {
        for (int j = 1; j <= onCurve.NbPoints(); j++)
        {
          if (onCurve.Distance(j) < this.Settings.Tolerance)
          {
            // The first projection within Tolerance decides. If it lies at an end, the curve is
            // returned whole and later projections are not checked.
            if (Math.Abs(onCurve.Parameter(j) - curve.Curve.Start) > this.Settings.Tolerance && Math.Abs(onCurve.Parameter(j) - curve.Curve.End) > this.Settings.Tolerance)
            {
              GeomAdaptor_Curve curve2
                          = new GeomAdaptor_Curve(curve.Curve.GaCurve.Curve(), curve.Curve.Start, onCurve.Parameter(j));

              ret.Add(curve.Clone());
              ret[ret.Count - 1].Curve = (CurveBase)CurveFactory.CreateCurve(ret[ret.Count - 1].Curve, curve2);

              curve2
                          = new GeomAdaptor_Curve(curve.Curve.GaCurve.Curve(), onCurve.Parameter(j), curve.Curve.End);

              ret.Add(curve.Clone());
              ret[ret.Count - 1].Curve = (CurveBase)CurveFactory.CreateCurve(ret[ret.Count - 1].Curve, curve2);

              break;
            }
            else
            {
              ret.Add(curve);
              break;
            }
          }
        }
        onCurve.Dispose();
      }
      else
      {
        ret.Add(curve);
      }
      return (ret);
    }
    
    /// <summary>
    /// Moves all elements inside a list so that the elements with the given index comes first
    /// </summary>
    /// <param name="curves"></param>
    /// <param name="index"></param>
    /// <returns></returns>
    public List<ContourCurve> SetFirstElementToIndex(List<ContourCurve> curves, int index)
    {
      var ret = new List<ContourCurve>();
      // Rotates the list cyclically. Example: [a, b, c, d] with index 2 gives [c, d, a, b]. An
      // index of Count or more returns the same list instance.
      if (index < curves.Count)
      {
        for (int i = index; i < curves.Count; i++)
        {
          ret.Add(curves[i]);
        }
        for (int i = 0; i < index; i++)
        {
          ret.Add(curves[i]);
        }
      }
      else
      {
        return curves;
      }
      return ret;
    }

    /// <summary>
    /// Rotates a given contourcurve list around the z axis (0, 0, 1)
    /// </summary>
    /// <param name="curves"></param>
    /// <param name="angle"></param>
    /// <returns></returns>
    public List<ContourCurve> Rotate(List<ContourCurve> curves, double angle)
    {
      List<ContourCurve> ret = new List<ContourCurve>();
      foreach (var curve in curves)
      {
        // The trimmed copy limits the rotation to the used range. The rotation turns by angle
        // radians about the global Z axis through the origin.
        Geom_TrimmedCurve trimmedCurve = new Geom_TrimmedCurve(curve.Curve.GaCurve.Curve(), curve.Curve.Start, curve.Curve.End);
        trimmedCurve.Rotate(new gp_Ax1(new gp_Pnt(0, 0, 0), new gp_Dir(0, 0, 1)), angle);
        // The clone keeps Feed and other data. The output is a new list, and the input elements'
        // Curve properties are not reassigned.
        ret.Add(curve.Clone());
        ret[ret.Count - 1].Curve = (CurveBase)CurveFactory.CreateCurve(ret[ret.Count - 1].Curve, new GeomAdaptor_Curve(trimmedCurve, trimmedCurve.FirstParameter(), trimmedCurve.LastParameter()));
      }
      return ret;
    }

    /// <summary>
    /// Checks if the contour is closed
    /// </summary>
    /// <param name="curves"></param>
    /// <param name="typeOfContour"></param>
    /// <returns></returns>
    public bool ContourClosed(List<ContourCurve> curves, TypeOfContour typeOfContour)
    {
      var failurePoints = new List<gp_Pnt>();
      // Convenience overload that discards the failure points.
      return ContourClosed(curves, typeOfContour, ref failurePoints);
    }

    /// <summary>
    /// Checks if the contour is closed
    /// </summary>
    /// <param name="curves"></param>
    /// <param name="typeOfContour"></param>
    /// <param name="failurePoints">Out: point that are not closed</param>
    /// <returns></returns>
    public bool ContourClosed(List<ContourCurve> curves, TypeOfContour typeOfContour, ref List<gp_Pnt> failurePoints)
    {
      var currentCurves = new List<ContourCurve>(curves);
      // Open contours are first passed through CloseOpenContourForAlgorithms, and its result is
      // rewrapped as ContourCurve objects with their Feed and BAngle.
      if (typeOfContour == TypeOfContour.Open)
      {
        //Equalize end/start Points
        currentCurves = new List<ContourCurve>(GeometryCoreTools.CloseOpenContourForAlgorithms(currentCurves.ConvertToIContourCurves(), out _).Select(c => new ContourCurve((CurveBase)c, c.Feed, c.BAngle)));
      }
      var pointList = new List<gp_Pnt>();
      var slaveSort = new List<object>();
      foreach (var cc in currentCurves)
      {
        // Each curve contributes two points. In a closed contour every joint point therefore
        // appears exactly twice: the end of one curve and the start of another.
        pointList.Add(((Point)cc.Curve.StartPoint).GpPoint);
        pointList.Add(((Point)cc.Curve.EndPoint).GpPoint);
      }
      var nrList = new List<double>();

      //Prevent double number as sort value (else it doesn't sort the points)
      var n = 6.54321;
      for (int i = 0; i < pointList.Count; i++)
      {
        var p1 = pointList[i];
        // The key is the distance from (−n, −n, −n). Coincident points get equal keys and end up
        // next to each other after sorting. Distinct points at the same distance can also share a
        // key, which is why IsEqual is checked below.
        nrList.Add(Math.Sqrt(Math.Pow(p1.X() + n, 2) + Math.Pow(p1.Y() + n, 2) + Math.Pow(p1.Z() + n, 2)));
        slaveSort.Add(p1);
      }
      var closed = true;
      failurePoints = new List<gp_Pnt>();
      // Sorts the keys and reorders the points alongside them as slave data.
      var sort = new ToolCollection.TCMath.Algorithms.Sort(nrList) { SlaveDatas = { slaveSort } };
      sort.QuickSort();
      nrList = sort.SortedDatas;
      slaveSort = sort.SortedSlaveDatas[0];

      // Each pass consumes one group of points with nearly equal keys.
      while (slaveSort.Count > 0)
      {
        var iPoint = (gp_Pnt)slaveSort[0];
        var currentNr = nrList[0];
        int j = 1;
        var equalList = new List<gp_Pnt>();
        equalList.Add(iPoint);

        //Add all points with this number
        while (j < nrList.Count)
        {
          // Compares against the group's first key, not the neighbour, so a group holds the keys
          // within GapTolerance of currentNr.
          if (Math.Abs(currentNr - (nrList[j])) < Settings.GapTolerance)
          {
            equalList.Add((gp_Pnt)slaveSort[j]);
            j++;
          }
          else
          {
            break;
          }
        }

        //Count the found points
        while (equalList.Count > 0)
        {
          // Inside a key group, counts the partners of the first remaining point and removes them,
          // so each pass handles one cluster of coincident points.
          int nrfound = 0;
          for (int i = 1; i < equalList.Count; i++)
          {
            if (equalList[0].IsEqual(equalList[i], Settings.GapTolerance))
            {
              equalList.RemoveAt(i);
              nrfound++;
              i--;
            }
          }
          // Exactly one partner is required. A rectangle of four lines gives four pairs and stays
          // closed. A gap larger than GapTolerance leaves zero partners, and three curves meeting
          // at a point give two partners; both make the result false.
          if (nrfound != 1)
          {
            closed = false;
            // Records iPoint, the first point of the whole key group, even when the mismatch is in
            // a later cluster of that group.
            failurePoints.Add(iPoint);
          }
          //Remove the one point
          equalList.RemoveAt(0);
        }

        //Remove the points from the lists
        slaveSort.RemoveRange(0, j);
        // j is the group size counted above, so keys and points stay aligned.
        nrList.RemoveRange(0, j);
      }
      return closed;
    }

    /// <summary>
    /// Adds a line to the start or end so that the actual starting/ending element is not changed
    /// </summary>
    /// <param name="contourCurves"></param>
    /// <param name="startLength"></param>
    /// <param name="endLength"></param>
    /// <returns></returns>
    public List<ContourCurve> AddStartEndLine(List<ContourCurve> contourCurves, double startLength, double endLength)
    {
      // A new list is used, and elements are cloned before they change, so the caller's list and
      // objects stay untouched.
      contourCurves = new List<ContourCurve>(contourCurves);

      var p = new gp_Pnt();
      var v = new gp_Vec();

      // Requires at least one curve whenever startLength or endLength is positive.
      if (startLength > 0)
      {
        // D1 gives p, the start point, and v, the tangent at Start.
        contourCurves[0].Curve.GaCurve.D1(contourCurves[0].Curve.Start, ref p, ref v);
        //if it's a line, can't be a tangent line but possible result of the line cutter
        if (contourCurves[0].Curve.GaCurve.GetCurveType() == GeomAbs_CurveType.GeomAbs_Line && Math.Abs(v.Y()) < 0.000001)
        {
          // Extends the first line backwards by lowering its parameter Start. For a line the
          // parameter is distance along its unit direction, so the line grows by startLength.
          contourCurves[0] = contourCurves[0].Clone();
          contourCurves[0].Curve = (CurveBase)CurveFactory.CreateCurve(contourCurves[0].Curve, new GeomAdaptor_Curve(contourCurves[0].Curve.GaCurve.Curve(),
                                              contourCurves[0].Curve.Start - startLength,
                                              contourCurves[0].Curve.End));
        }
        else
        {
          // Otherwise, inserts a new first segment of length startLength that runs along +X and
          // ends at p. It is cloned from the first curve, so it inherits its Feed.
          contourCurves.Insert(0, contourCurves[0].Clone());
          contourCurves[0].Curve = (CurveBase)CurveFactory.CreateCurve(contourCurves[0].Curve, new BRepAdaptor_Curve(
                            new BRepBuilderAPI_MakeEdge(
                              new gp_Pnt(p.X() - startLength, p.Y(), p.Z()), p).Edge()).Curve());

        }
      }
      if (endLength > 0)
      {
        // Computed after a possible insert at the start, so it addresses the current last curve.
        var lastIndex = contourCurves.Count - 1;
        contourCurves[lastIndex].Curve.GaCurve.D1(contourCurves[lastIndex].Curve.End, ref p, ref v);
        //if it's a line, can't be a tangent line but possible result of the line cutter
        if (contourCurves[lastIndex].Curve.GaCurve.GetCurveType() == GeomAbs_CurveType.GeomAbs_Line && Math.Abs(v.Y()) < 0.000001)
        {
          // Line case: raises End by endLength, which extends the line forward along its own
          // direction.
          contourCurves[lastIndex] = contourCurves[lastIndex].Clone();
          contourCurves[lastIndex].Curve = (CurveBase)CurveFactory.CreateCurve(contourCurves[lastIndex].Curve, new GeomAdaptor_Curve(contourCurves[lastIndex].Curve.GaCurve.Curve(),
                                              contourCurves[lastIndex].Curve.Start,
                                              contourCurves[lastIndex].Curve.End + endLength));
        }
        else
        {
          // Otherwise, appends a segment from p running endLength along +X, cloned from the last
          // curve.
          contourCurves.Add(contourCurves[lastIndex].Clone());
          contourCurves[lastIndex + 1].Curve = (CurveBase)CurveFactory.CreateCurve(contourCurves[lastIndex + 1].Curve, new BRepAdaptor_Curve(
                            new BRepBuilderAPI_MakeEdge(p,
                              new gp_Pnt(p.X() + endLength, p.Y(), p.Z())).Edge()).Curve());

        }
      }
      return contourCurves;
    }

    /// <summary>
    /// Smooths the transitions of two elements that are connected
    /// </summary>
    /// <param name="contourCurves"></param>
    /// <returns></returns>
    public List<ContourCurve> SmoothPseudoSteadyTransitions(List<ContourCurve> contourCurves)
    {
      var p1 = new gp_Pnt();
      var v1 = new gp_Vec();
      var p2 = new gp_Pnt();
      var v2 = new gp_Vec();

      // Sorts the curves into an open chain with SortCurves; the sorted list is the one that is
      // modified and returned.
      var curveList = new SortCurves(contourCurves, TypeOfContour.Open);
      contourCurves = curveList.SortedContour;
      var dAngle = 0.0;

      for (int i = 0; i < contourCurves.Count - 1; i++)
      {
        GeomAdaptorToolCollection.Default.SteadyTransition(contourCurves[i].Curve.GaCurve, contourCurves[i + 1].Curve.GaCurve, out dAngle);

        // Acts only on joints that are nearly tangent: the angle must lie between 1e-7 and 1e-4.
        // Exact joints and clear corners are skipped.
        if (Math.Abs(dAngle) > 0.0000001 && Math.Abs(dAngle) < 0.0001)
        {
          // Pairs of two lines are skipped, since a radius is taken from a circle.
          if (contourCurves[i].Curve.GaCurve.GetCurveType() != GeomAbs_CurveType.GeomAbs_Line ||
              contourCurves[i + 1].Curve.GaCurve.GetCurveType() != GeomAbs_CurveType.GeomAbs_Line)
          {
            double radius = 0;
            if (contourCurves[i].Curve.GaCurve.GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle)
            {
              radius = contourCurves[i].Curve.GaCurve.Circle().Radius();
            }
            // When both curves are circles, the second curve's radius wins. When neither is a
            // circle, the radius stays 0.
            if (contourCurves[i + 1].Curve.GaCurve.GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle)
            {
              radius = contourCurves[i + 1].Curve.GaCurve.Circle().Radius();
            }

            // p1 and v1 are the start point and tangent of curve i. v1 is used later to orient the
            // rounded pieces.
            contourCurves[i].Curve.GaCurve.D1(contourCurves[i].Curve.Start, ref p1, ref v1);
            contourCurves[i + 1].Curve.GaCurve.D1(contourCurves[i + 1].Curve.End, ref p2, ref v2);
            var c11 = new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(p1.Translated(v1.Multiplied(-100 * radius)), p1.Translated(v1.Multiplied(100 * radius))).Edge()).Curve();
            var c12 = new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(p2.Translated(v2.Multiplied(-100 * radius)), p2.Translated(v2.Multiplied(100 * radius))).Edge()).Curve();

            var intersection2 = new Tools.Intersection(c11, c12, false, 0.0000001, 1.745329251994330e-006, 0.00000001);
            if (intersection2.IntersectionPoints.Count > 0)
            {
              c11 = new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(p1.Translated(v1.Multiplied(-2 * radius)), intersection2.IntersectionPoints[0]).Edge()).Curve();
              c12 = new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(intersection2.IntersectionPoints[0], p2.Translated(v2.Multiplied(2 * radius))).Edge()).Curve();
            }

            var curves = new List<GeomAdaptor_Curve>();
            curves.Add(c11);
            curves.Add(c12);

            var c1 = contourCurves[i].Clone();
            var c2 = contourCurves[i + 1].Clone();
            // Rounds clones, so contourCurves is only changed after the result passes the endpoint
            // check below.
            var corner = new RoundCornersContourCurve(c1, c2, radius);
            corner.Round();
            // Proceeds only with three non-null pieces whose middle piece is an arc: trimmed first
            // curve, fillet, trimmed second curve.
            if (corner.RoundedContour.Count == 3)
            {
              if (corner.RoundedContour.Count(item => item == null) == 0 &&
                  corner.RoundedContour[1].Curve.GaCurve.GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle)
              {
                var wrongPoint = new gp_Pnt();
                var v = new gp_Vec();
                var roundCurveNr = i;
                var curvesToAdd = new List<ContourCurve>();
                var roundCurves = new SortCurves(corner.RoundedContour, TypeOfContour.Open);
                var sortedRoundCurves = roundCurves.SortedContour;
                try
                {
                  // Line case: the replacement window starts at i and covers i, i+1 and, if
                  // present, i+2.
                  if (contourCurves[i].Curve.GaCurve.GetCurveType() == GeomAbs_CurveType.GeomAbs_Line)
                  {
                    roundCurveNr = i;
                    sortedRoundCurves[0].Curve.GaCurve.D1(sortedRoundCurves[0].Curve.Start, ref wrongPoint, ref v);
                    // Reverses the rounded pieces when the first one leaves its start more than
                    // 45° away from v1, so they run with the contour.
                    if (v.Angle(v1) > Math.PI / 4)
                    {
                      sortedRoundCurves = ChangeDirection(sortedRoundCurves);
                    }
                    curvesToAdd.Add(contourCurves[i].Clone());
                    // Rebuilds line i on its basis curve from p1 to the end of the first rounded
                    // piece.
                    curvesToAdd[curvesToAdd.Count - 1].Curve = (CurveBase)CurveFactory.CreateCurve(curvesToAdd[curvesToAdd.Count - 1].Curve, new BRepAdaptor_Curve(
                        new BRepBuilderAPI_MakeEdge(
                          contourCurves[i].Curve.GaCurve.Curve(), p1, ((Point)sortedRoundCurves[0].Curve.EndPoint).GpPoint).Edge()).Curve());
                    curvesToAdd.Add(sortedRoundCurves[1]);

                    if (i + 2 < contourCurves.Count)
                    {
                      curvesToAdd.Add(contourCurves[i + 2].Clone());
                      curvesToAdd[curvesToAdd.Count - 1].Curve = (CurveBase)CurveFactory.CreateCurve(curvesToAdd[curvesToAdd.Count - 1].Curve, new BRepAdaptor_Curve(
                          new BRepBuilderAPI_MakeEdge(
                            contourCurves[i + 2].Curve.GaCurve.Curve(), ((Point)sortedRoundCurves[2].Curve.StartPoint).GpPoint, ((Point)contourCurves[i + 2].Curve.EndPoint).GpPoint).Edge()).Curve());
                    }
                  }
                  // Circle case: the window starts at i−1 and covers i−1, the fillet at i, and
                  // i+1.
                  if (contourCurves[i].Curve.GaCurve.GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle)
                  {
                    roundCurveNr = i - 1;
                    sortedRoundCurves[1].Curve.GaCurve.D1(sortedRoundCurves[1].Curve.Start, ref wrongPoint, ref v);
                    if (v.Angle(v1) > Math.PI / 4)
                    {
                      sortedRoundCurves = ChangeDirection(sortedRoundCurves);
                    }
                    if (i > 0)
                    {
                      curvesToAdd.Add(contourCurves[i - 1].Clone());
                      curvesToAdd[curvesToAdd.Count - 1].Curve = (CurveBase)CurveFactory.CreateCurve(curvesToAdd[curvesToAdd.Count - 1].Curve, new BRepAdaptor_Curve(
                          new BRepBuilderAPI_MakeEdge(
                            contourCurves[i - 1].Curve.GaCurve.Curve(), ((Point)contourCurves[i - 1].Curve.StartPoint).GpPoint, ((Point)sortedRoundCurves[0].Curve.EndPoint).GpPoint).Edge()).Curve());
                    }
                    curvesToAdd.Add(sortedRoundCurves[1]);
                    curvesToAdd.Add(contourCurves[i + 1].Clone());
                    curvesToAdd[curvesToAdd.Count - 1].Curve = (CurveBase)CurveFactory.CreateCurve(curvesToAdd[curvesToAdd.Count - 1].Curve, new BRepAdaptor_Curve(
                          new BRepBuilderAPI_MakeEdge(
                            contourCurves[i + 1].Curve.GaCurve.Curve(), ((Point)corner.RoundedContour[2].Curve.StartPoint).GpPoint, ((Point)contourCurves[i + 1].Curve.EndPoint).GpPoint).Edge()).Curve());
                  }

                  // Each replacement's start and end must lie within 0.001 of those of the curve
                  // it replaces. If any piece moves an endpoint, nothing is replaced.
                  var notAnEndpoint = false;
                  for (int k = 0; k < curvesToAdd.Count; k++)
                  {
                    notAnEndpoint = contourCurves[roundCurveNr + k].Curve.StartPoint.Distance(curvesToAdd[k].Curve.StartPoint) > 0.001;
                    if (notAnEndpoint) break;
                    else
                    {
                      notAnEndpoint = contourCurves[roundCurveNr + k].Curve.EndPoint.Distance(curvesToAdd[k].Curve.EndPoint) > 0.001;
                      if (notAnEndpoint) break;
                    }
                  }
                  // Replacement happens only after the check passes, so an exception thrown
                  // earlier leaves this pair unchanged.
                  if (!notAnEndpoint)
                  {
                    for (int k = 0; k < curvesToAdd.Count; k++)
                    {
                      contourCurves[roundCurveNr + k] = curvesToAdd[k];
                    }
                  }
                }
                catch (Exception)
                {
                  //Can happen with bad rounding
                }
              }
            }
          }
        }
      }

      return contourCurves;
    }

    /// <summary>
    /// Joins curves that have the same end and start point and are the same type
    /// </summary>
    /// <param name="contourCurves"></param>
    /// <returns></returns>
    public List<ContourCurve> JoinCurves(List<ContourCurve> contourCurves)
    {
      // A new list holding the caller's objects; a merged result is assigned to the Curve of the
      // caller's element i.
      var currentcurves = new List<ContourCurve>(contourCurves);
      var p1 = new gp_Pnt();
      var v1 = new gp_Vec();
      var v2 = new gp_Vec();

      for (int i = 0; i < currentcurves.Count - 1; i++)
      {
        // Only neighbours of the same type whose end and start points are within 1e-8 of each
        // other are merge candidates.
        if (currentcurves[i].Curve.GaCurve.GetCurveType() == currentcurves[i + 1].Curve.GaCurve.GetCurveType() && ((Point)currentcurves[i].Curve.EndPoint).GpPoint.IsEqual(((Point)currentcurves[i + 1].Curve.StartPoint).GpPoint, 0.00000001))
        {
          switch (currentcurves[i].Curve.GaCurve.GetCurveType())
          {
            case GeomAbs_CurveType.GeomAbs_Line:
              currentcurves[i].Curve.GaCurve.D1(currentcurves[i].Curve.Start, ref p1, ref v1);
              currentcurves[i + 1].Curve.GaCurve.D1(currentcurves[i + 1].Curve.Start, ref p1, ref v2);
              
              // Collinear within 1e-4 rad: curve i becomes one line from its start to the end of
              // i+1. Example: (0,0)–(1,0) and (1,0)–(2,0) become (0,0)–(2,0).
              if (Math.Abs(v1.Angle(v2)) < 0.0001)
              {
                var edge = new BRepBuilderAPI_MakeEdge(((Point)currentcurves[i].Curve.StartPoint).GpPoint, ((Point)currentcurves[i + 1].Curve.EndPoint).GpPoint).Edge();

                currentcurves[i].Curve = (CurveBase)CurveFactory.CreateCurve(currentcurves[i].Curve, new BRepAdaptor_Curve(edge).Curve());
                currentcurves.RemoveAt(i + 1);
                // Steps back so the merged curve is compared with the next one, letting chains of
                // several pieces collapse into one.
                i--;
              }
              break;
            case GeomAbs_CurveType.GeomAbs_Circle:
              // Same centre and radius within 1e-8: curve i becomes an arc on its own basis circle
              // from its start to the end of i+1.
              if (currentcurves[i].Curve.GaCurve.Circle().Location().IsEqual(currentcurves[i + 1].Curve.GaCurve.Circle().Location(), 0.00000001) && Math.Abs(currentcurves[i].Curve.GaCurve.Circle().Radius() - currentcurves[i + 1].Curve.GaCurve.Circle().Radius()) < 0.00000001)
              {
                var edge = new BRepBuilderAPI_MakeEdge(currentcurves[i].Curve.GaCurve.Curve(), ((Point)currentcurves[i].Curve.StartPoint).GpPoint, ((Point)currentcurves[i + 1].Curve.EndPoint).GpPoint).Edge();

                currentcurves[i].Curve = (CurveBase)CurveFactory.CreateCurve(currentcurves[i].Curve, new BRepAdaptor_Curve(edge).Curve());
                currentcurves.RemoveAt(i + 1);
                i--;
              }
              break;
            // Curves of any other type are never merged.
            default:
              break;
          }
        }
      }
      return currentcurves;
    }

    /// <summary>
    /// Takes a curvelist and cut the elements that are between the two lines
    /// </summary>
    /// <param name="curves">Contourcurve list</param>
    /// <param name="xMin">X value at (Y = 0)</param>
    /// <param name="xMax">X value at (Y = 0)</param>
    /// <param name="angleMin">Angle of the min line</param>
    /// <param name="angleMax">Angle of the max line</param>
    /// <param name="doNotReturnTooShortProfiles">True - Profiles that are too short will not be returned/False - Return the "too short" profile</param>
    /// <returns>The list of cut curves</returns>
    public List<ContourCurve> GetShapesBetween(List<ContourCurve> curves, double xMin, double xMax, double angleMin, double angleMax, bool doNotReturnTooShortProfiles = false)
    {
      var ret = new List<ContourCurve>();

      if (curves.Count == 0)
      {
        return ret;
      }

      // Each boundary passes through (x, 0, 0) with direction (−sin a, cos a, 0). With a = 0 the
      // boundary is the vertical line x = xMin; a positive angle leans it toward −X as Y grows.
      var gpMin = new gp_Lin(new gp_Pnt(xMin, 0, 0), new gp_Dir(Math.Sin(-angleMin), Math.Cos(angleMin), 0));
      var gpMax = new gp_Lin(new gp_Pnt(xMax, 0, 0), new gp_Dir(Math.Sin(-angleMax), Math.Cos(angleMax), 0));
      // The boundaries are trimmed to parameters ±1000, so only crossings within that reach are
      // found.
      var gaMin = new GeomAdaptor_Curve(new Geom_Line(gpMin), -1000, 1000);
      var gaMax = new GeomAdaptor_Curve(new Geom_Line(gpMax), -1000, 1000);

      var minCurveNr = -1;
      var minParam   = double.NaN;
      // The sentinels lie far outside any contour, so the first real hit always replaces them.
      var minPoint   = new gp_Pnt(1E10, -1E10, 0);

      var maxCurveNr = -1;
      var maxParam   = double.NaN;
      var maxPoint   = new gp_Pnt(-1E10, -1E10, 0);

      for (int i = 0; i < curves.Count; i++)
      {
        var intersection = new Intersection(curves[i].Curve.GaCurve, gaMin, true, 0.0000001, 1.745329251994330e-006, 0.00000001);
        if (intersection.IntersectionPoints.Count > 0)
        {
          for (int j = 0; j < intersection.IntersectionPoints.Count; j++)
          {
            // Crossings at a curve's end point are ignored, so a crossing at a joint belongs to
            // the following curve.
            if (intersection.IntersectionPoints[j].Distance(((Point)(curves[i].Curve.EndPoint)).GpPoint) > 0.00000001)
            {
              // Keeps the crossing with the smallest X; on equal X, the one with the larger Y.
              if (intersection.IntersectionPoints[j].X() < minPoint.X() - 0.00000001 ||
                (Math.Abs(intersection.IntersectionPoints[j].X() - minPoint.X()) < 0.00000001 &&
                intersection.IntersectionPoints[j].Y() > minPoint.Y()))
              {
                minCurveNr = i;
                minPoint = intersection.IntersectionPoints[j];
                minParam = intersection.Parameter1[j];
              }
            }
          }
        }
        intersection = new Intersection(curves[i].Curve.GaCurve, gaMax, true, 0.0000001, 1.745329251994330e-006, 0.00000001);
        if (intersection.IntersectionPoints.Count > 0)
        {
          for (int j = 0; j < intersection.IntersectionPoints.Count; j++)
          {
            // Crossings at a curve's start point are ignored, so a crossing at a joint belongs to
            // the preceding curve.
            if (intersection.IntersectionPoints[j].Distance(((Point)(curves[i].Curve.StartPoint)).GpPoint) > 0.00000001)
            {
              // Keeps the crossing with the largest X; on equal X, the one with the larger Y.
              if (intersection.IntersectionPoints[j].X() > maxPoint.X() + 0.00000001 ||
                (Math.Abs(intersection.IntersectionPoints[j].X() - maxPoint.X()) < 0.00000001 &&
                intersection.IntersectionPoints[j].Y() > maxPoint.Y()))
              {
                maxCurveNr = i;
                maxPoint = intersection.IntersectionPoints[j];
                maxParam = intersection.Parameter1[j];
              }
            }
          }
        }
      }

      // Both boundaries cross the same curve, so the result is a single trimmed piece of it.
      if (minCurveNr >= 0 &&
          minCurveNr == maxCurveNr)
      {
        // With doNotReturnTooShortProfiles, an empty list is returned when both parameters lie
        // outside the curve's range.
        if (doNotReturnTooShortProfiles && minParam < curves[minCurveNr].Curve.Start - 0.00000001 && maxParam > curves[minCurveNr].Curve.End + 0.00000001)
        {
          return new List<ContourCurve>();
        }
        else
        {
          // Clamps both parameters into Start..End before trimming.
          var min = minParam >= curves[minCurveNr].Curve.Start ? minParam : curves[minCurveNr].Curve.Start;
          var max = maxParam <= curves[minCurveNr].Curve.End ? maxParam : curves[minCurveNr].Curve.End;
          // A piece shorter than 1e-8 in parameter falls through to the general case.
          if (Math.Abs(min - max) > 0.00000001)
          {
            var c = curves[minCurveNr].Clone();
            c.Curve = (CurveBase)CurveFactory.CreateCurve(c.Curve, new GeomAdaptor_Curve(curves[minCurveNr].Curve.GaCurve.Curve(), min, max));
            ret.Add(c);
            return ret;
          }
        }
      }

      // General case, for example min on B and max on D of [A, B, C, D]: the result is [B from
      // minParam to End, C, D from Start to maxParam].
      if (minCurveNr >= 0)
      {
        // No piece is added when the min crossing lies within 1e-6 of the curve's End.
        if (Math.Abs(curves[minCurveNr].Curve.End - minParam) > 0.000001)
        {
          var c = curves[minCurveNr].Clone();
          c.Curve = (CurveBase)CurveFactory.CreateCurve(c.Curve, new GeomAdaptor_Curve(curves[minCurveNr].Curve.GaCurve.Curve(), minParam, curves[minCurveNr].Curve.End));
          ret.Add(c);
        }
      }
      else
      {
        // Without a min crossing, the result is empty when the flag is set; otherwise it starts
        // with the first curve whole (the same object, not a clone).
        if (doNotReturnTooShortProfiles)
        {
          return new List<ContourCurve>();
        }
        minCurveNr = 0;
        ret.Add(curves[minCurveNr]);
      }

      if (maxCurveNr >= 0)
      {
        // Adds the whole curves strictly between the min and max curves.
        if (maxCurveNr - minCurveNr > 1)
        {
          ret.AddRange(curves.GetRange(minCurveNr + 1, maxCurveNr - minCurveNr - 1));
        }
        // The last piece is skipped when maxParam equals the curve's Start, or when the max curve
        // is not after the min curve. The clone is taken from the min curve, so Feed and other
        // data come from it while the geometry comes from the max curve.
        if (Math.Abs(curves[maxCurveNr].Curve.Start - maxParam) > 0.00000001 && minCurveNr < maxCurveNr)
        {
          var c = curves[minCurveNr].Clone();
          c.Curve = (CurveBase)CurveFactory.CreateCurve(c.Curve, new GeomAdaptor_Curve(curves[maxCurveNr].Curve.GaCurve.Curve(), curves[maxCurveNr].Curve.Start, maxParam));
          ret.Add(c);
        }
      }
      else
      {
        // Without a max crossing, the result is empty when the flag is set; otherwise every curve
        // after the min curve is appended.
        if (doNotReturnTooShortProfiles)
        {
          return new List<ContourCurve>();
        }
        maxCurveNr = curves.Count - 1;
        if (maxCurveNr != minCurveNr)
        {
          ret.AddRange(curves.GetRange(minCurveNr + 1, maxCurveNr - minCurveNr));
        }
      }
      return ret;
    }

    /// <summary>
    /// Mirrors a whole curvelist and returns (the same)
    /// </summary>
    /// <param name="curves">Curvelist</param>
    /// <param name="axis">Mirroring axis</param>
    /// <returns>ContourCurveList</returns>
    public List<ContourCurve> Mirror(List<ContourCurve> curves, gp_Ax1 axis)
    {
      var ret = new List<ContourCurve>();
      // Each curve is cloned and its adaptor mirrored about axis, so the input list and its
      // elements are not reassigned.
      foreach (ContourCurve cc in curves)
      {
        var newCc = cc.Clone();
        newCc.Curve = (CurveBase)CurveFactory.CreateCurve(newCc.Curve, cc.Curve.GaCurve.Mirror(axis));
        ret.Add(newCc);
      }
      return ret;
    }

    /// <summary>
    /// Returns if two profiles intersect
    /// </summary>
    /// <param name="profile1"></param>
    /// <param name="profile2"></param>
    /// <returns></returns>
    public bool ProfilesIntersect(List<ContourCurve> profile1, List<ContourCurve> profile2)
    {
      // Tests every pair of curves and returns true at the first pair with any intersection point;
      // the cost grows with the product of the two counts.
      for (int i = 0; i < profile1.Count; i++)
      {
        for (var j = 0; j < profile2.Count; j++)
        {
          var intersection = new Intersection(profile1[i].Curve.GaCurve, profile2[j].Curve.GaCurve, false, 0.0000001, 1.745329251994330e-006, 0.00000001);
          if (intersection.IntersectionPoints.Count > 0)
          {
            return true;
          }
        }
      }
      return false;
    }

    /// <summary>
    /// Creates a copy of the contourcurvelist
    /// </summary>
    /// <param name="curves"></param>
    /// <returns></returns>
    public static List<ContourCurve> CopyContourCurveList(List<ContourCurve> curves)
    {
      var ret = new List<ContourCurve>();

      // Each element is copied through Clone, so the new list holds no input objects.
      foreach (var currCurve in curves)
      {
        ret.Add(currCurve.Clone());
      }

      return ret;
    }
  }
}
