/*
 * Builds a multi-pass grinding path that keeps fixed distances from the profile. Base verification
 * supplies NCCurves and the start contour. MakeEquidistance steps that contour by allowance
 * amounts and lays out the passes from roughing through smoothing to sparking out. Passes
 * alternate direction and are joined by short infeed links. AddLoop then adds the approach and the
 * retract, and VerifyGeneral finally rebuilds TCPTrackCurves and its index list from the finished
 * NCCurves, so they include the loop.
 */
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Classes;
using Nortabex.Geometry.Core;
using Nortabex.Geometry.Core.Data;
using Nortabex.Geometry.Core.Enumeration;
using Nortabex.Geometry.Core.Extensions.Extrema;
using Nortabex.OCCTools.Profiling;
using Nortabex.OCCTools.Tools;
using System.Collections.Generic;
using System.Linq;

namespace Nortabex.OCCTools.NCGeneration
{
	public class WorkpieceProfileVerifierEquidistant : WorkpieceProfileVerifierBase
	{
		#region Constructors

		/// <summary>
		/// Passes the base a cutting diameter of zero and no tool radius correction; the pass plan
		/// comes from the allowances, infeeds and feed rates kept here.
		/// </summary>
		public WorkpieceProfileVerifierEquidistant(double wheelDiameter, double safetyXPosition, double xPrePosition, double startAllowance, double endAllowance, double switchToSmoothing, double infeedAmountRoughing, double infeedSmoothing, int numberOfSparkingOutPasses, double feedRateRoughing, double feedRateSmoothing, double feedRateInfeed, double feedRateSparkingOut, bool fromLeftToRight, GrindingWheelEdgeEnum grindingWheelEdge, bool startPositionLeft, double baseBAngle, bool externalGrinding, List<ContourCurve> contourCurves, ProfilingTool profilingTool)
			: base(wheelDiameter, 0, false, safetyXPosition, xPrePosition, fromLeftToRight, grindingWheelEdge, startPositionLeft, baseBAngle, externalGrinding, contourCurves, profilingTool)
		{
			StartAllowance = startAllowance;
			_endAllowance = endAllowance;
			_switchToSmoothing = switchToSmoothing;
			_infeedRoughing = infeedAmountRoughing;
			_infeedSmoothing = infeedSmoothing;
			_numberOfSpakringOutPasses = numberOfSparkingOutPasses;
			_feedRateRoughing = feedRateRoughing;
			_feedRateSmoothing = feedRateSmoothing;
			_feedRateInfeed = feedRateInfeed;
			_feedRateSparkingOut = feedRateSparkingOut;
		}

		#endregion

		#region Fields

		/// <summary>
		/// Total stock at the start: roughing covers the part from _switchToSmoothing up to this
		/// value, and smoothing covers the part from _endAllowance up to _switchToSmoothing.
		/// </summary>
		internal readonly double StartAllowance;
		private readonly double _endAllowance;
		private readonly double _switchToSmoothing;
		private readonly double _infeedRoughing;
		private readonly double _infeedSmoothing;
		/// <summary>
		/// Requested sparking-out passes; a value of zero or one still gives one pass, because the
		/// first is always built.
		/// </summary>
		private readonly int _numberOfSpakringOutPasses;
		private readonly double _feedRateRoughing;
		private readonly double _feedRateSmoothing;
		private readonly double _feedRateInfeed;
		private readonly double _feedRateSparkingOut;

		/// <summary>
		/// Set by MakeEquidistance to whether the last pass ran left to right, so it ends on the
		/// right; AddLoop reads it to choose the B angle of the final curve.
		/// </summary>
		private bool _liftUpAtRightSide;
		#endregion

		#region Methods

		protected override void VerifyGeneral()
		{
			base.VerifyGeneral();
			// MakeEquidistance is skipped when base verification left NCCurves empty.
			if (NCCurves.Count > 0)
			{
				MakeEquidistance();
			}

			CleanBAngles();

			// The copy is made after AddLoop and CleanBAngles, so track segment i first maps to NC
			// index i before SwitchCorrespondingList rearranges the list.
			TCPTrackCurves = new List<GeomAdaptor.GeomAdaptor_Curve>(NCCurves.Curves);
			TCPTrackCorrespondingNCIndex = new List<int>();
			for (int i = 0; i < NCCurves.Count; i++) TCPTrackCorrespondingNCIndex.Add(i);
			TCPTrackCorrespondingNCIndex = SwitchCorrespondingList(TCPTrackCorrespondingNCIndex, TCPTrackCurves.Count);
		}

		/// <summary>
		/// Each offset starts from the previous contour, so offsets add up from the finish pass
		/// outward; the lists are then emitted last to first, so machining starts at the most
		/// offset pass.
		/// </summary>
		private void MakeEquidistance()
		{
			bool fromLeftToRight = true;
			gp.gp_Pnt toolPositionStart;
			gp.gp_Pnt toolPositionEnd;
			var contourCurves = new List<ContourCurve>(TempTCPTrackContourCurves);
			double offsetDistance;
			var curvesSparkingOut = new List<NCCurveList>();
			var curvesSmoothingAndSparkingOut = new List<NCCurveList>();
			var curvesRoughingSmoothingSparkingOut = new List<NCCurveList>();
			contourCurves = ReplaceFeed(contourCurves, -3, -1);
			// With a positive end allowance the finish pass sits that far from the profile;
			// otherwise the start contour itself is the finish pass.
			if (_endAllowance > 0)
			{
				offsetDistance = _endAllowance;
				var roundContourCurves = new RoundContourCurves(contourCurves, offsetDistance, true, TypeOfContour.Open);
				roundContourCurves.Round();
				contourCurves = roundContourCurves.RoundedContour;
				var toolOffsetContourCurves = new ToolOffsetContourCurves(contourCurves, -offsetDistance, 0, TypeOfContour.Open, false);
				contourCurves = toolOffsetContourCurves.OffsetContour;
				contourCurves = ReplaceFeed(contourCurves, -3, -1);
			}
			var curveList = new NCCurveList();
			curveList.MakeNCCurveList(contourCurves, false, NCCurveType.Feed);
			curvesSparkingOut.Add(curveList);
			// Records the finish contour before any offset pass or loop is added.
			TcpTrackCurvesWithoutLoop = contourCurves.Select(cc => cc.Curve.GaCurve).ToList();

			// The first sparking-out pass is already in the list, so this loop adds the rest on
			// the same contour.
			for (int i = 0; i < _numberOfSpakringOutPasses - 1; i++)
			{
				contourCurves = ReplaceFeed(contourCurves, -3, -1);
				curveList = new NCCurveList();
				curveList.MakeNCCurveList(contourCurves, false, NCCurveType.Feed);
				curvesSparkingOut.Add(curveList);
			}

			// Example: switch 0.1, end allowance 0.02, smoothing infeed 0.03 gives ceil(0.08 /
			// 0.03) = 3 passes. When the switch point is not above the end allowance, the count is
			// zero or less and no smoothing pass is made.
			int numberOfOffsetPassesSmoothing = (int)System.Math.Ceiling((_switchToSmoothing - _endAllowance) / _infeedSmoothing);
			for (int i = 0; i < numberOfOffsetPassesSmoothing; i++)
			{
				// A step is the full infeed unless that would pass the switch point; then it is
				// the rest. For the example the steps are 0.03, 0.03 and 0.02, adding up to 0.08.
				offsetDistance = (i + 1) * _infeedSmoothing < _switchToSmoothing - _endAllowance ? _infeedSmoothing : _switchToSmoothing - _endAllowance - i * _infeedSmoothing;
				RoundContourCurves roundContourCurves = new RoundContourCurves(contourCurves, -offsetDistance, true, TypeOfContour.Open);
				roundContourCurves.Round();
				contourCurves = roundContourCurves.RoundedContour;
				var toolOffsetContourCurves = new ToolOffsetContourCurves(contourCurves, -offsetDistance, 0, TypeOfContour.Open, false);
				contourCurves = toolOffsetContourCurves.OffsetContour;
				contourCurves = ReplaceFeed(contourCurves, -3, -1);
				curveList = new NCCurveList();
				curveList.MakeNCCurveList(contourCurves, false, NCCurveType.Feed);
				curvesSmoothingAndSparkingOut.Add(curveList);
			}
			// Same stepping for roughing, from the switch point up to StartAllowance. Example:
			// start 0.5, switch 0.1 and roughing infeed 0.15 give 3 passes with steps 0.15, 0.15
			// and 0.1.
			int numberOfOffsetPassesRoughing = (int)System.Math.Ceiling((StartAllowance - _switchToSmoothing) / _infeedRoughing);
			for (int i = 0; i < numberOfOffsetPassesRoughing; i++)
			{
				offsetDistance = _switchToSmoothing + (i + 1) * _infeedRoughing < StartAllowance ? _infeedRoughing : StartAllowance - (i * _infeedRoughing + _switchToSmoothing);
				// A remainder that floating-point rounding leaves at or below 1e-10 makes no pass,
				// so no near-duplicate contour is cut.
				if (offsetDistance > 1e-10)
				{
					var roundContourCurves = new RoundContourCurves(contourCurves, -offsetDistance, true, TypeOfContour.Open);
					roundContourCurves.Round();
					contourCurves = roundContourCurves.RoundedContour;
					var toolOffsetContourCurves = new ToolOffsetContourCurves(contourCurves, -offsetDistance, 0, TypeOfContour.Open, false);
					contourCurves = toolOffsetContourCurves.OffsetContour;
					contourCurves = ReplaceFeed(contourCurves, -3, -1);
					curveList = new NCCurveList();
					curveList.MakeNCCurveList(contourCurves, false, NCCurveType.Feed);
					curvesRoughingSmoothingSparkingOut.Add(curveList);
				}
			}
			// Direction starts from the configured one and flips after every pass, carrying over
			// from roughing into smoothing and sparking out.
			fromLeftToRight = FromLeftToRight;

			NCCurves = new NCCurveList();

			//Roughing
			for (int i = curvesRoughingSmoothingSparkingOut.Count - 1; i >= 0; i--)
			{
				// The first roughing pass emitted has nothing before it, so only later ones get a
				// link.
				curveList = ReplaceFeed(curvesRoughingSmoothingSparkingOut[i], _feedRateRoughing, -2);
				// For a right-to-left pass the B angles are shifted before the curve order is
				// reversed. If GetPreviousIndexOfFirstValuedBAngle returns an index other than -1,
				// that curve gets LeftBAngle.
				if (!fromLeftToRight)
				{
					curveList = ShiftBAngles(curveList, -3);
					curveList.ChangeDirection();
					var index = GetPreviousIndexOfFirstValuedBAngle(curveList, -3, true);
					if (index > -1) curveList[index].BAngle = LeftBAngle;
				}
				if (i < curvesRoughingSmoothingSparkingOut.Count - 1)
				{
					toolPositionEnd = NCCurves[NCCurves.Count - 1].Curve.Value(NCCurves[NCCurves.Count - 1].Curve.LastParameter());
					toolPositionStart = curveList[0].Curve.Value(curveList[0].Curve.FirstParameter());
					// A straight link at the infeed feed rate joins the previous pass end to this
					// pass start, unless they already coincide within 1e-10.
					if (toolPositionEnd.Distance(toolPositionStart) > 1e-10)
					{
						NCCurves.Add(new NCCurve(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(toolPositionEnd, toolPositionStart).Edge()).Curve(), _feedRateInfeed, false, NCCurveType.Feed));
					}
				}
				NCCurves.Add(curveList);
				fromLeftToRight = !fromLeftToRight;
			}

			//Smoothing
			for (int i = curvesSmoothingAndSparkingOut.Count - 1; i >= 0; i--)
			{
				// The infeed link reads the last curve of NCCurves, so it is only made when an
				// earlier pass exists.
				curveList = ReplaceFeed(curvesSmoothingAndSparkingOut[i], _feedRateSmoothing, -2);
				if (!fromLeftToRight)
				{
					curveList = ShiftBAngles(curveList, -3);
					curveList.ChangeDirection();
					var index = GetPreviousIndexOfFirstValuedBAngle(curveList, -3, true);
					if (index > -1) curveList[index].BAngle = LeftBAngle;
				}
				if (NCCurves.Count > 0)
				{
					toolPositionEnd = NCCurves[NCCurves.Count - 1].Curve.Value(NCCurves[NCCurves.Count - 1].Curve.LastParameter());
					toolPositionStart = curveList[0].Curve.Value(curveList[0].Curve.FirstParameter());
					if (toolPositionEnd.Distance(toolPositionStart) > 1e-10)
					{
						NCCurves.Add(new NCCurve(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(toolPositionEnd, toolPositionStart).Edge()).Curve(), _feedRateInfeed, false, NCCurveType.Feed));
					}
				}
				NCCurves.Add(curveList);
				fromLeftToRight = !fromLeftToRight;
			}

			for (int i = curvesSparkingOut.Count - 1; i >= 0; i--)
			{
				curveList = ReplaceFeed(curvesSparkingOut[i], _feedRateSparkingOut, -2);
				if (!fromLeftToRight)
				{
					curveList = ShiftBAngles(curveList, -3);
					curveList.ChangeDirection();
					var index = GetPreviousIndexOfFirstValuedBAngle(curveList, -3, true);
					if (index > -1) curveList[index].BAngle = LeftBAngle;
				}
				// Only the first sparking-out pass gets a link. All sparking-out lists come from
				// one contour and alternate direction, so each later one begins where the previous
				// one ended.
				if (i == curvesSparkingOut.Count - 1 && NCCurves.Count > 0)
				{
					toolPositionEnd = NCCurves[NCCurves.Count - 1].Curve.Value(NCCurves[NCCurves.Count - 1].Curve.LastParameter());
					toolPositionStart = curveList[0].Curve.Value(curveList[0].Curve.FirstParameter());
					if (toolPositionEnd.Distance(toolPositionStart) > 1e-10)
					{
						NCCurves.Add(new NCCurve(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(toolPositionEnd, toolPositionStart).Edge()).Curve(), _feedRateInfeed, false, NCCurveType.Feed));
					}
				}
				NCCurves.Add(curveList);
				fromLeftToRight = !fromLeftToRight;
			}

			// Example: starting left to right with three passes in all, the directions are L-R,
			// R-L, L-R. The flag ends false, so _liftUpAtRightSide is true.
			_liftUpAtRightSide = !fromLeftToRight;

			NCCurves = ReplaceFeed(NCCurves, -1, -3);

			AddLoop();
		}

		/// <summary>
		/// Prepends a two-segment approach and appends a retract, then sets B angles on the first
		/// and last curves for the side the path starts and ends on.
		/// </summary>
		protected override void AddLoop()
		{
			gp.gp_Pnt toolPositionStart = NCCurves[0].Curve.Value(NCCurves[0].Curve.FirstParameter());
			gp.gp_Pnt toolPositionEnd = NCCurves[NCCurves.Count - 1].Curve.Value(NCCurves[NCCurves.Count - 1].Curve.LastParameter());
			gp.gp_Pnt toolPosition;

			// The retract height is measured from the highest point of the rearranged contour, not
			// from the end point.
			gp.gp_Pnt ymax = RearrangedContourCurves.Select(cc => cc.Curve).ToList().GetExtrema(ExtremumSelectorStore.YSelector).Maximum.GpPoint;

			var curvesToInsert = new List<GeomAdaptor.GeomAdaptor_Curve>();
			// The approach is a rapid from 5 beyond the pre-position down to XPrePosition above
			// the start, then an infeed to the start; both segments keep the start X.
			var p1 = new gp.gp_Pnt(toolPositionStart.X(), toolPositionStart.Y() + XPrePosition + 5, 0);
			var p2 = new gp.gp_Pnt(toolPositionStart.X(), toolPositionStart.Y() + XPrePosition, 0);
			curvesToInsert.Add(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(p1, p2).Edge()).Curve());
			curvesToInsert.Add(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(p2, toolPositionStart).Edge()).Curve());
			NCCurves.InsertRange(0, curvesToInsert, -1, false);

			NCCurves[0].Type = NCCurveType.Rapid;
			NCCurves[1].Type = NCCurveType.Infeed;

			// curvesToInsert.Count - 1 is index 1, the infeed segment, which runs at the roughing
			// feed rate.
			NCCurves[curvesToInsert.Count - 1].Feed = _feedRateRoughing;

			toolPosition = new gp.gp_Pnt(toolPositionEnd.X(), ymax.Y() + SafetyXPosition, 0);
			// The retract goes to SafetyXPosition above ymax at the end X and is skipped if the
			// end already lies there.
			if (!toolPositionEnd.IsEqual(toolPosition, 1e-10)) NCCurves.Add(new NCCurve(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(toolPositionEnd, toolPosition).Edge()).Curve(), -1, false, NCCurveType.Retract));

			if (NCCurves.Count > 0)
			{
				// The first curve gets RightBAngle, or 0 if that is NaN; it gets NaN when
				// BaseBAngle is NaN and RightBAngle is 0. A NaN BaseBAngle always passes the !=
				// test.
				if (!FromLeftToRight && BaseBAngle != RightBAngle)
				{
					if (double.IsNaN(BaseBAngle) && RightBAngle == 0) NCCurves[0].BAngle = double.NaN;
					else NCCurves[0].BAngle = double.IsNaN(RightBAngle) ? 0 : RightBAngle;
				}
				// Same rule for the last curve when the path ends on the right, except that it
				// gets BaseBAngle, or 0 if that is NaN.
				if (_liftUpAtRightSide && BaseBAngle != RightBAngle)
				{
					if (double.IsNaN(BaseBAngle) && RightBAngle == 0) NCCurves[NCCurves.Count - 1].BAngle = double.NaN;
					else NCCurves[NCCurves.Count - 1].BAngle = double.IsNaN(BaseBAngle) ? 0 : BaseBAngle;
				}
			}
		}
		#endregion
	}
}
