/*
 * Checks a 2D grinding profile and turns it into NC moves for a profiling wheel. VerifyGeneral
 * first extends the contour by the overtravel lines. It rejects the contour unless both ends are
 * horizontal or vertical lines and it does not cross itself, then derives the tool-centre-point
 * track from the profiling tool's cutting geometry. With a positive cutting diameter that track is
 * rounded and offset by the wheel radius to give NC curves; otherwise the track itself becomes the
 * NC curves. The result is reversed for right-to-left grinding and given default feeds, and
 * AddLoop wraps it in approach and retract moves to the safety line while keeping
 * TCPTrackCorrespondingNCIndex aligned with the curves.
 */
using Nortabex.Geometry.Common;
using gp;
using GeomAbs;
using GeomAdaptor;
using Nortabex.Geometry.Classes;
using Nortabex.Geometry.Classes.PropertyCurves;
using Nortabex.Geometry.Classes.PropertyCurves.ContourCurveCollection;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Enumeration;
using Nortabex.Geometry.Core.Interfaces;
using Nortabex.Geometry.Enumeration;
using Nortabex.Geometry.Extensions;
using Nortabex.Geometry.Tools.Profiling;
using Nortabex.OCCTools.Collections;
using Nortabex.OCCTools.Profiling;
using Nortabex.OCCTools.Tools;
using Nortabex.ToolCollection.TCGrinding.Tools.GrindingWheel;
using System;
using System.Collections.Generic;
using System.Linq;
using ContourCurve = Nortabex.Geometry.Classes.ContourCurve;
using ProfilingTool = Nortabex.OCCTools.Profiling.ProfilingTool;

namespace Nortabex.OCCTools.NCGeneration
{
  /// <summary>
  /// Each rejection in VerifyGeneral sets Error and returns at once, so the outputs set up to that
  /// point may be left partly filled.
  /// </summary>
  public class ProfileWheelVerifier : VerifierBase
  {
    /// <summary>
    /// Supplies the wheel's cutting geometry and its TCP, from which the track the wheel centre
    /// must follow is computed.
    /// </summary>
    private ProfilingTool _profilingTool;

    /// <summary>
    /// cutting diameter of the grinding wheel in mm
    /// </summary>
    private double _cuttingDiameter;

    /// <summary>
    /// flag whether cutter radius correction is used
    /// </summary>
    private bool _toolRadiusCorrection;

    /// <summary>
    /// position of the left or right safety position
    /// </summary>
    private double _safetyXPosition;

    /// <summary>
    /// Feed given to every NC curve whose feed is still -1 after the track is built; those curves
    /// are also flagged FeedFree.
    /// </summary>
    private double _feed;

    /// <summary>
    /// flag whether the profile is ground from left to right or from right to left
    /// </summary>
    protected bool FromLeftToRight;

    /// <summary>
    /// flag whether the edge of the profile starts on the left or on the right side
    /// </summary>
    protected bool LeftEdge;

    /// <summary>
    /// flag whether the left end of the profile is horizontal or vertical
    /// </summary>
    protected bool LeftHorizontal;

    /// <summary>
    /// flag whether the right end of the profile is horizontal or vertical
    /// </summary>
    protected bool RightHorizontal;

    /// <summary>
    /// transformation of the curve to get in x-y plane
    /// </summary>
    public gp_Trsf CurveTransformation { get; protected set; }

    /// <summary>
    /// Lengths passed to AddStartEndLine at the start of VerifyGeneral, so they must be set before
    /// verification runs.
    /// </summary>
    public double OvertravelLeft { get; set; }
    public double OvertravelRight { get; set; }

    /// <summary>
    /// wheel paramters constructor
    /// </summary>
    /// <param name="cuttingDiameter">cutting diameter of the grinding wheel</param>
    /// <param name="toolRadiusCorrection">use cutter radius correction</param>
    /// <param name="safetyXPosition">retract position from left or from right</param>
    /// <param name="fromLeftToRight">flag to given grinding direction</param>
    /// <param name="leftEdge">flag for left or right</param>
    /// <param name="feed">feed rate</param>
    /// <param name="profilingTool">provides the NC geometry of the tool</param>
    public ProfileWheelVerifier(
      double cuttingDiameter,
      bool toolRadiusCorrection,
      double safetyXPosition,
      bool fromLeftToRight,
      bool leftEdge,
      double feed,
      List<ContourCurve> contourCurves,
      ProfilingTool profilingTool
      )
    {
      _cuttingDiameter = cuttingDiameter;
      _toolRadiusCorrection = toolRadiusCorrection;
      _safetyXPosition = safetyXPosition;
      FromLeftToRight = fromLeftToRight;
      LeftEdge = leftEdge;
      _feed = feed;
      ContourCurves = contourCurves;
      _profilingTool = profilingTool;

      // VerifyGeneral is the only verification override in this class, matching the General
      // control unit set here.
      ControlUnit = ControlUnitType.General;
    }

    protected override void PreVerify()
    {
      // Resets the transformation to the identity before each verification.
      CurveTransformation = new gp_Trsf();
    }

    protected override void VerifyGeneral()
    {
      // Every check below runs on the extended list returned here, so the end lines tested are the
      // added overtravel lines.
      ContourCurves = ContourCurveTools.Instance.AddStartEndLine(ContourCurves, OvertravelLeft, OvertravelRight);

      if (ContourCurves[0].Curve.GaCurve.GetCurveType() != GeomAbs_CurveType.GeomAbs_Line
        || ContourCurves[ContourCurves.Count - 1].Curve.GaCurve.GetCurveType() != GeomAbs_CurveType.GeomAbs_Line
        )
      {
        Error = VerifierError.StartOrEndElementNotALine;
        return;
      }

      if (Selfintersection(ContourCurves))
      {
        Error = VerifierError.Selfintersection;
        return;
      }

      RearrangedContourCurves = new List<ContourCurve>(ContourCurves);
      // Tolerance in radians for the end-tangent angle checks.
      double precision = 1.0E-08;
      gp_Pnt pnt = new gp_Pnt();
      gp_Vec vec = new gp_Vec();

      // The tangent at the start parameter is compared with +X. An angle of 0 or pi means horizontal,
      // and an angle of pi/2 means vertical. Any other angle is rejected.
      ContourCurves[0].Curve.GaCurve.D1(ContourCurves[0].Curve.Start, ref pnt, ref vec);
      // Angle returns a value from 0 to pi, so a vertical tangent gives pi/2 whether it points up
      // or down; an angle of 1e-9 still counts as horizontal.
      var angle = vec.Angle(new gp_Vec(1, 0, 0));
      if (angle < precision || Math.Abs(angle - Math.PI) < precision)
      {
        LeftHorizontal = true;
      }
      else if (Math.Abs(angle - Math.PI / 2) < precision)
      {
        LeftHorizontal = false;
      }
      else
      {
        Error = VerifierError.NoHorizontalOrVerticalStartOrEnd;
        return;
      }

      // The right end is judged by the tangent at the End parameter of the last curve, so its
      // running direction matters only for telling 0 from pi.
      ContourCurves[ContourCurves.Count - 1].Curve.GaCurve.D1(ContourCurves[ContourCurves.Count - 1].Curve.End, ref pnt, ref vec);
      angle = vec.Angle(new gp_Vec(1, 0, 0));
      if (angle < precision || Math.Abs(angle - Math.PI) < precision)
      {
        RightHorizontal = true;
      }
      else if (Math.Abs(angle - Math.PI / 2) < precision)
      {
        RightHorizontal = false;
      }
      else
      {
        Error = VerifierError.NoHorizontalOrVerticalStartOrEnd;
        return;
      }

      if (Selfintersection(ContourCurves))
      {
        Error = VerifierError.Selfintersection;
        return;
      }

      RearrangedContourCurves = new List<ContourCurve>(ContourCurves);

      SortedClosedContourCurvesCollection coll =
        (SortedClosedContourCurvesCollection)
        ContourCurveCollection.ContourCurveCollectionFactory.NewCurveCollection(
          RearrangedContourCurves.ConvertToIContourCurves(),
          Nortabex.Geometry.Common.TypeOfContour.Closed);

      // Turns the wheel's cutting geometry into a closed contour with the TCP as reference point,
      // which the profiling step rolls along the profile.
      ProfilingToolBase pt =
        new ProfilingToolBase((SortedClosedContourCurvesCollection)ContourCurveCollection.ContourCurveCollectionFactory.NewCurveCollection(_profilingTool.CuttingGeometry.Select(ga => PropertyCurveFactory.CreateContourCurve((Nortabex.Geometry.Core.Classes.Curves.CurveBase)Nortabex.Geometry.Core.Tools.CurveFactory.CreateCurve(ga))).ToList(), Nortabex.Geometry.Common.TypeOfContour.Closed),
        new Nortabex.Geometry.Core.Classes.Point(_profilingTool.TCP), true);

      ProfilingWithToolOnRightSideOfProfile profiling = new ProfilingWithToolOnRightSideOfProfile(coll, pt);
      // The resulting curves are wrapped again as ContourCurve, keeping each curve's Feed and
      // BAngle.
      var l = profiling.CreateTcpTrack();
      TempTCPTrackContourCurves =
        l.Select(cc => new ContourCurve((Nortabex.Geometry.Core.Classes.Curves.CurveBase)cc, cc.Feed, cc.BAngle))
        .ToList();

      TCPTrackCurves =
        TempTCPTrackContourCurves.Select(cc => cc.Curve.GaCurve).ToList();

      // The track fields are assigned before this check, so on a profiling error they still hold
      // whatever was produced. Running outside the available space maps to ReadError31 and any
      // other profiling error to ReadError32.
      if (profiling.Error != Nortabex.Geometry.Tools.Profiling.ProfilingError.NoError)
      {
        Error = profiling.Error == Nortabex.Geometry.Tools.Profiling.ProfilingError.ProfilingOutsideOfAvailableSpace
          ? VerifierError.ReadError31 : VerifierError.ReadError32;
        return;
      }

      if (TCPTrackCurves.Count == 0)
      {
        Error = VerifierError.UnknownError;
        return;
      }

      // Example: a diameter of 10 rounds the track with radius 5, then offsets it by -5 to get the
      // path the NC program follows.
      if (_cuttingDiameter > 0)
      {
        RoundContourCurves round = new RoundContourCurves(TempTCPTrackContourCurves, _cuttingDiameter / 2, true, TypeOfContour.Open);
        round.Round();
        ToolOffsetContourCurves offset = new ToolOffsetContourCurves(round.RoundedContour, -_cuttingDiameter / 2, 0, TypeOfContour.Open, true);
        var temp = offset.OffsetContour;
        // The offset step reports which offset curve belongs to which input curve; this becomes
        // the track-to-NC mapping.
        TCPTrackCorrespondingNCIndex = offset.CorrespondingIndex;

        // Tool arcs are removed and too small arcs replaced (clockwise) before the NC list is
        // built.
        temp = DeleteToolArcs(temp, _cuttingDiameter, true);
        temp = ReplaceTooSmallArcs(temp, _cuttingDiameter, Direction.ClockWise);

        NCCurves.MakeNCCurveList(temp, true);

        // Checked after MakeNCCurveList, so an empty offset still leaves NCCurves filled from
        // temp.
        if (offset.OffsetContour.Count == 0)
        {
          Error = VerifierError.UnknownError;
          return;
        }
      }
      else
      {
        // Without a diameter the TCP track is used directly, and the mapping is one-to-one: entry
        // i is i.
        NCCurves.MakeNCCurveList(TempTCPTrackContourCurves, !_toolRadiusCorrection);

        TCPTrackCorrespondingNCIndex = new List<int>();
        for (int i = 0; i < NCCurves.Count; i++)
        {
          TCPTrackCorrespondingNCIndex.Add(i);
        }
      }

      // All four lists are reversed together so the mapping stays aligned with both curve lists.
      if (!FromLeftToRight)
      {
        NCCurves.ChangeDirection();
        TCPTrackCurves = GeomAdaptorToolCollection.Default.Reverse(TCPTrackCurves);
        TempTCPTrackContourCurves = ContourCurveTools.ChangeDirection(TempTCPTrackContourCurves);
        TCPTrackCorrespondingNCIndex = ReverseCorrespondingList(TCPTrackCorrespondingNCIndex);
      }

      foreach (NCCurve curve in NCCurves)
      {
        // A feed of -1 marks a curve with no feed of its own.
        if (curve.Feed == -1)
        {
          curve.Feed = _feed;
          curve.Type = curve.Type | NCCurveType.FeedFree;
        }
      }

      if (TCPTrackCurves != null && TCPTrackCurves.Count > 0)
      {
        AddLoop();


        // Called last, after AddLoop has inserted and appended its moves, with the final number of
        // track curves.
        TCPTrackCorrespondingNCIndex = SwitchCorrespondingList(TCPTrackCorrespondingNCIndex, TCPTrackCurves.Count);
      }

    }

    protected override bool ContourCurvesHaveInvalidElements()
    {
      // Only lines and circles are accepted in the input profile.
      return HasInvalidElements(ContourCurves, new List<GeomAbs_CurveType>() { GeomAbs_CurveType.GeomAbs_Circle, GeomAbs_CurveType.GeomAbs_Line });
    }

    protected override bool HasGaps()
    {
      // Besides reporting gaps, this replaces ContourCurves with the sorted order, so later steps
      // see the reordered list.
      SortCurves sortCurves = new SortCurves(ContourCurves, TypeOfContour.Open);
      ContourCurves = sortCurves.SortedContour;
      return sortCurves.HasGaps;
    }

    /// <summary>
    /// Adds a start extension, approach moves from the safety line to the profile start, and
    /// retract moves from the profile end back to the safety position. Every move is added both as
    /// an NC curve and as a TCP curve shifted by v.
    /// </summary>
    protected void AddLoop()
    {
      NCCurveList list = new NCCurveList();
      List<GeomAdaptor_Curve> tcpList = new List<GeomAdaptor_Curve>();

      // Example: cutting diameter 10 gives offsetEdge 5. With LeftEdge, side is -1 and v is (5,
      // -5, 0), and a horizontal start sets endValue to -5.
      double offsetEdge = _cuttingDiameter / 2;

      gp_Pnt start = NCCurves[0].Curve.Value(NCCurves[0].Curve.FirstParameter());
      gp_Pnt end = NCCurves[NCCurves.Count - 1].Curve.Value(NCCurves[NCCurves.Count - 1].Curve.LastParameter());
      bool horizontalStart = FromLeftToRight ? LeftHorizontal : RightHorizontal;
      double side = LeftEdge ? -1 : 1;
      // The start point is raised by the wheel radius only when the end on the edge side is
      // vertical.
      double outer = LeftEdge && !LeftHorizontal || !LeftEdge && !RightHorizontal ? offsetEdge : 0;
      double endValue = horizontalStart ? offsetEdge * side : 0;
      gp_Vec v = new gp_Vec(offsetEdge * (LeftEdge ? 1 : -1), -offsetEdge, 0);

      // _safetyXPosition is used as the Y coordinate. This choice is the exact complement of the
      // approach test below: when the approach runs along the safety line, safety lies above the
      // profile end, otherwise above the start.
      gp_Pnt safety = (!LeftEdge && FromLeftToRight) || (LeftEdge && !FromLeftToRight) ? new gp_Pnt(start.X(), _safetyXPosition, 0) : new gp_Pnt(end.X(), _safetyXPosition, 0);

      gp_Pnt current;
      // Add start extention
      if (offsetEdge > 0)
      {
        current = new gp_Pnt();
        current.SetX(start.X() + endValue);
        current.SetY(start.Y() + outer);

        // The extension runs from the shifted start point to the profile start. It has no TCP
        // curve, so its mapping entry is -1.
        NCCurves.Insert(0, new NCCurve(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(current, start).Edge()).Curve(), -1, true, NCCurveType.ExtensionStartOfProfile));
        TCPTrackCorrespondingNCIndex.Insert(0, -1);
      }

      // Add moves to safety position
      if ((FromLeftToRight && LeftEdge) || (!FromLeftToRight && !LeftEdge))
      {
        // if TCP is near the safety position already, do not add points.
        current = new gp_Pnt(safety.X(), _safetyXPosition, 0);
        if (!current.IsEqual(safety, 1e-10))
        {
          list.Add(new NCCurve(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(safety, current).Edge()).Curve(), -1, false, NCCurveType.ProfileFGUp | NCCurveType.StartProfileApproaching));
          tcpList.Add(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(safety.Translated(v), current.Translated(v)).Edge()).Curve());
        }
        // Add move parallel to profile on rapid
        gp_Pnt next = new gp_Pnt(start.X() + endValue, _safetyXPosition, 0);
        // Rapid move along the safety line from above the profile end to above the shifted start
        // point.
        if (!next.IsEqual(current, 1e-10))
        {
          list.Add(new NCCurve(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(current, next).Edge()).Curve(), -1, false, NCCurveType.ProfileFGUp | NCCurveType.StartProfileApproaching));
          tcpList.Add(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(current.Translated(v), next.Translated(v)).Edge()).Curve());
        }
        // Add move down
        current = new gp_Pnt(start.X() + endValue, _safetyXPosition, 0);
        if (!next.IsEqual(current, 1e-10))
        {
          list.Add(new NCCurve(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(next, current).Edge()).Curve(), -1, false, NCCurveType.ProfileFGFeed | NCCurveType.StartProfileApproaching));
          tcpList.Add(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(next.Translated(v), current.Translated(v)).Edge()).Curve());
        }
      }
      else
      {
        current = safety;
      }
      // A copy, so the approach line below starts from a fixed point even after current is
      // reassigned.
      gp_Pnt hold = current.MakeCopy();
      // Add move down or parallel to edge
      current = new gp_Pnt(start.X() + endValue, start.Y() + outer, 0);
      // Feed move from the safety line down to the shifted start point, skipped when the two
      // points coincide within 1e-10.
      if (!current.IsEqual(hold, 1e-10))
      {
        list.Add(new NCCurve(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(hold, current).Edge()).Curve(), -1, false, NCCurveType.ProfileFGFeed | NCCurveType.StartProfileApproaching));
        tcpList.Add(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(hold.Translated(v), current.Translated(v)).Edge()).Curve());
      }

      // The moves were collected in travel order; reversing them and inserting each at index 0
      // puts them back in travel order ahead of the profile.
      list.Reverse();
      tcpList.Reverse();
      for (int i = 0; i < list.Count; i++)
      {
        NCCurves.Insert(0, list[i]);
        // Existing mapping entries are shifted by one for each curve inserted in front, and the
        // new move gets entry 0.
        ShiftCorrespondingList(TCPTrackCorrespondingNCIndex, 1);
        TCPTrackCurves.Insert(0, tcpList[i]);
        TCPTrackCorrespondingNCIndex.Insert(0, 0);
      }

      list = new NCCurveList();

      // When the approach used the safety line, the retraction ends directly at safety; otherwise
      // it first goes straight to the safety line above the profile end.
      hold = ((FromLeftToRight && LeftEdge) || (!FromLeftToRight && !LeftEdge)) ? safety : new gp_Pnt(end.X(), _safetyXPosition, 0);

      // Add move parallel to profile on feedrate
      NCCurves.Add(new NCCurve(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(end, hold).Edge()).Curve(), -1, false, NCCurveType.ProfileFRFeed | NCCurveType.EndProfileRetraction));
      // The TCP move starts where the current last TCP curve ends rather than at end shifted by v,
      // so the track stays continuous.
      TCPTrackCurves.Add(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(TCPTrackCurves.Last().Value(TCPTrackCurves.Last().LastParameter()), hold.Translated(v)).Edge()).Curve());
      TCPTrackCorrespondingNCIndex.Add(TCPTrackCorrespondingNCIndex.Last() + 1);
      // Only in the second case is there a rapid move along the safety line back to safety above
      // the start, closing the loop where the approach began.
      if (!hold.IsEqual(safety, 1e-10))
      {
        current = new gp_Pnt(safety.X(), _safetyXPosition, 0);

        // Add move up
        NCCurves.Add(new NCCurve(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(hold, current).Edge()).Curve(), -1, false, NCCurveType.ProfileFGUp | NCCurveType.EndProfileRetraction));
        TCPTrackCorrespondingNCIndex.Add(TCPTrackCorrespondingNCIndex.Last() + 1);
        TCPTrackCurves.Add(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(hold.Translated(v), current.Translated(v)).Edge()).Curve());

        if (!current.IsEqual(safety, 1e-10))
        {
          // Add move to exposition postion on rapid
          NCCurves.Add(new NCCurve(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(current, safety).Edge()).Curve(), -1, false, NCCurveType.ProfileFGUp | NCCurveType.EndProfileRetraction));
          TCPTrackCorrespondingNCIndex.Add(TCPTrackCorrespondingNCIndex.Last() + 1);
          TCPTrackCurves.Add(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(current.Translated(v), safety.Translated(v)).Edge()).Curve());
        }
      }
    }

  }
}
