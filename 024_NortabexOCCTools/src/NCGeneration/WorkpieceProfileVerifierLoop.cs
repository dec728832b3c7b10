/*
 * Builds a single-pass grinding path along the profile and closes it into a loop that starts and
 * ends at the origin. VerifyGeneral takes the base NC curves, reverses them for right-to-left
 * travel and sets the feed. It then calls AddLoop, which prepends the approach moves and appends
 * the retract and return moves. Most added moves also get a TCP track segment shifted by
 * nonNcOffset and an entry in TCPTrackCorrespondingNCIndex, so these lists grow together with
 * NCCurves. B angles on the first or last curve are set after the loop and then cleaned.
 */
using Nortabex.Geometry.Classes;
using Nortabex.OCCTools.Profiling;
using Nortabex.OCCTools.Tools;
using Basics = Nortabex.Geometry.Core;
using System.Collections.Generic;
using Nortabex.Geometry.Core.Enumeration;
using Nortabex.OCCTools.Collections;
using System.Linq;

namespace Nortabex.OCCTools.NCGeneration
{

	public class WorkpieceProfileVerifierLoop : WorkpieceProfileVerifierBase
	{
		#region Constructors

		/// <summary>
		/// All geometry settings go to the base; only the feed is kept here.
		/// </summary>
		public WorkpieceProfileVerifierLoop(double toolDiameter, double cuttingDiameter, bool toolRadiusCorrection, double safetyXPosition, double xPrePosition, bool fromLeftToRight, GrindingWheelEdgeEnum grindingWheelEdge, bool startPositionLeft, double baseBAngle, bool externalGrinding, double feed, List<ContourCurve> contourCurves, ProfilingTool profilingTool)
			: base(toolDiameter, cuttingDiameter, toolRadiusCorrection, safetyXPosition, xPrePosition, fromLeftToRight, grindingWheelEdge, startPositionLeft, baseBAngle, externalGrinding, contourCurves, profilingTool)
		{
			_feed = feed;
		}

		#endregion

		#region Methods

		protected override void VerifyGeneral()
		{
			base.VerifyGeneral();
			// Nothing is changed when base verification reports an error.
			if (Error == ErrorWorkpieceProfileVerifier.NoError)
			{
				// NCCurves, both TCP track lists and the index list are reversed together, so they
				// stay aligned for right-to-left travel.
				if (!FromLeftToRight)
				{
					NCCurves.ChangeDirection();
					TCPTrackCurves = GeomAdaptorToolCollection.Default.Reverse(TCPTrackCurves);
					TempTCPTrackContourCurves = ContourCurveTools.ChangeDirection(TempTCPTrackContourCurves);
					TCPTrackCorrespondingNCIndex = ReverseCorrespondingList(TCPTrackCorrespondingNCIndex);
				}

				NCCurves = ReplaceFeed(NCCurves, _feed, -2);

				if (!FromLeftToRight)
				{
					// If GetPreviousIndexOfFirstValuedBAngle returns an index other than -1, that
					// curve gets LeftBAngle.
					var index = GetPreviousIndexOfFirstValuedBAngle(NCCurves, -1, true);
					if (index > -1) NCCurves[index].BAngle = LeftBAngle;
				}

				// TcpTrackCurvesWithoutLoop keeps the profile alone; AddLoop then adds the
				// approach and exit moves to TCPTrackCurves and NCCurves.
				if (TCPTrackCurves != null && TCPTrackCurves.Count > 0)
				{
					TcpTrackCurvesWithoutLoop = new List<GeomAdaptor.GeomAdaptor_Curve>(TCPTrackCurves);

					AddLoop();

					// Runs after AddLoop, so it sees the index entries the loop added.
					TCPTrackCorrespondingNCIndex = SwitchCorrespondingList(TCPTrackCorrespondingNCIndex, TCPTrackCurves.Count);

					// For right-to-left travel the first curve gets RightBAngle, or 0 if that is
					// NaN. For left-to-right travel the last curve gets BaseBAngle, or 0 if that
					// is NaN. In both cases NaN is kept when BaseBAngle is NaN and RightBAngle is
					// 0.
					if (!FromLeftToRight)
					{
						if (BaseBAngle != RightBAngle)
						{
							if (double.IsNaN(BaseBAngle) && RightBAngle == 0) NCCurves[0].BAngle = double.NaN;
							else NCCurves[0].BAngle = double.IsNaN(RightBAngle) ? 0 : RightBAngle;
						}
					}
					else
					{
						if (BaseBAngle != RightBAngle)
						{
							if (double.IsNaN(BaseBAngle) && RightBAngle == 0) NCCurves[NCCurves.Count - 1].BAngle = double.NaN;
							else NCCurves[NCCurves.Count - 1].BAngle = double.IsNaN(BaseBAngle) ? 0 : BaseBAngle;
						}
					}
				}
				// Also runs when TCPTrackCurves is empty, but not on error.
				CleanBAngles();
			}
		}

		/// <summary>
		/// Builds the approach from the origin and the exit back to it. Half of CuttingDiameter
		/// sets how far the entry point lies from the first profile point. GrindingWheelEdge and
		/// the flags from HorizontalStartEnd choose whether that offset is along X or Y.
		/// </summary>
		protected override void AddLoop()
		{
			bool forceHorizontalStart = false;
			bool forceHorizontalEnd = false;
			HorizontalStartEnd(TCPTrackCurves, ref forceHorizontalStart, ref forceHorizontalEnd);

			var curvesToInsert = new NCCurveList();
			List<GeomAdaptor.GeomAdaptor_Curve> nonNcCurves = new List<GeomAdaptor.GeomAdaptor_Curve>();

			// Holds half of CuttingDiameter; at zero the lead-in Move is not added.
			double diameter = CuttingDiameter / 2;

			var toolPositionStart = NCCurves[0].Curve.Value(NCCurves[0].Curve.FirstParameter());
			var toolPositionEnd = NCCurves[NCCurves.Count - 1].Curve.Value(NCCurves[NCCurves.Count - 1].Curve.LastParameter());

			// Example for an edge other than Center, with CuttingDiameter 10 and a left start:
			// without a forced horizontal start, yY is 0 and yAdd is -5, so the entry point is 5
			// below the start in Y. With a forced horizontal start, yY is 5 and yAdd is 0. In both
			// cases nonNcOffset is (-5, 5, 0).
			double xAdd = StartPositionLeft ? 1 : -1;
			double yAdd = forceHorizontalStart ? 0 : -diameter;
			double yY = forceHorizontalStart ? diameter * xAdd : 0;
			gp.gp_Vec nonNcOffset = new gp.gp_Vec(diameter * (StartPositionLeft ? -1 : 1), diameter, 0);

			// For the Center edge, without a forced start the entry point lies half a
			// CuttingDiameter before the start along X in the travel direction; with a forced
			// start it lies that far above in Y. The TCP segments are not shifted.
			if (GrindingWheelEdge == GrindingWheelEdgeEnum.Center)
			{
				yY = forceHorizontalStart ? 0 : diameter * (FromLeftToRight ? -1 : 1);
				yAdd = forceHorizontalStart ? diameter : 0;
				nonNcOffset = new gp.gp_Vec();
			}

			// The default gp_Pnt is the origin, where the approach starts and the exit ends.
			gp.gp_Pnt toolInEnd = new gp.gp_Pnt();

			gp.gp_Pnt endPoint;
			gp.gp_Pnt startPoint;
			gp.gp_Pnt toolPosition;

			if (diameter > 0)
			{
				// The lead-in Move from the entry point to the first profile point gets index -1
				// in the correspondence list.
				if (yY != 0 || yAdd != 0)
				{
					endPoint = new gp.gp_Pnt();
					endPoint.SetX(toolPositionStart.X() + yY);
					endPoint.SetY(toolPositionStart.Y() + yAdd);
					NCCurves.Insert(0, new NCCurve(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(endPoint, toolPositionStart).Edge()).Curve(), NCCurves[0].Feed, true, NCCurveType.Move));
					TCPTrackCorrespondingNCIndex.Insert(0, -1);
				}
			}

			// When the start side is opposite the travel direction, the approach first rises from
			// the origin to SafetyXPosition height and then crosses to the entry X.
			if (FromLeftToRight && !StartPositionLeft || !FromLeftToRight && StartPositionLeft)
			{
				toolPosition = new gp.gp_Pnt(0, SafetyXPosition, 0);
				if (!toolPosition.IsEqual(toolInEnd, 1e-10))
				{
					curvesToInsert.Add(new NCCurve(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(toolInEnd, toolPosition).Edge()).Curve(), -1, false, NCCurveType.Rapid));
					nonNcCurves.Add(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(toolInEnd.Translated(nonNcOffset), toolPosition.Translated(nonNcOffset)).Edge()).Curve());
				}

				endPoint = new gp.gp_Pnt(toolPositionStart.X() + yY, SafetyXPosition, 0);
				if (!endPoint.IsEqual(toolPosition, 1e-10))
				{
					curvesToInsert.Add(new NCCurve(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(toolPosition, endPoint).Edge()).Curve(), -1, false, NCCurveType.Rapid));
					nonNcCurves.Add(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(toolPosition.Translated(nonNcOffset), endPoint.Translated(nonNcOffset)).Edge()).Curve());
				}

				toolPosition = new gp.gp_Pnt(toolPositionStart.X() + yY, SafetyXPosition, 0);
				if (!endPoint.IsEqual(toolPosition, 1e-10))
				{
					curvesToInsert.Add(new NCCurve(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(endPoint, toolPosition).Edge()).Curve(), -1, false, NCCurveType.Rapid));
					nonNcCurves.Add(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(endPoint.Translated(nonNcOffset), toolPosition.Translated(nonNcOffset)).Edge()).Curve());
				}
			}
			else
			{
				toolPosition = toolInEnd;
			}

			// The approach then rapids to XPrePosition above the start and infeeds at _feed down
			// to the entry point; each of these moves is skipped if it has zero length.
			endPoint = new gp.gp_Pnt(toolPositionStart.X() + yY, toolPositionStart.Y() + XPrePosition, 0);
			if (!endPoint.IsEqual(toolPosition, 1e-10))
			{
				curvesToInsert.Add(new NCCurve(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(toolPosition, endPoint).Edge()).Curve(), -1, false, NCCurveType.Rapid));
				nonNcCurves.Add(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(toolPosition.Translated(nonNcOffset), endPoint.Translated(nonNcOffset)).Edge()).Curve());
			}

			toolPosition = new gp.gp_Pnt(toolPositionStart.X() + yY, toolPositionStart.Y() + yAdd, 0);
			if (!toolPosition.IsEqual(endPoint, 1e-10))
			{
				curvesToInsert.Add(new NCCurve(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(endPoint, toolPosition).Edge()).Curve(), _feed, false, NCCurveType.Infeed));
				nonNcCurves.Add(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(endPoint.Translated(nonNcOffset), toolPosition.Translated(nonNcOffset)).Edge()).Curve());
			}

			// Reversing and then inserting each move at index 0 puts the approach at the front in
			// the order it was built. ShiftCorrespondingList runs before each 0 is put into the
			// index list.
			curvesToInsert.Reverse();
			nonNcCurves.Reverse();

			for (int i = 0; i < curvesToInsert.Count; i++)
			{
				NCCurves.Insert(0, curvesToInsert[i]);
				ShiftCorrespondingList(TCPTrackCorrespondingNCIndex, 1);
				TCPTrackCurves.Insert(0, nonNcCurves[i]);
				TCPTrackCorrespondingNCIndex.Insert(0, 0);
			}

			// The feed move keeps the profile end X and goes to the Y of the first point of the
			// last profile curve. The TCP track gets a segment from its own end to that Y.
			if (GrindingWheelEdge == GrindingWheelEdgeEnum.Center && !forceHorizontalEnd)
			{
				endPoint = NCCurves[NCCurves.Count - 1].Curve.Value(NCCurves[NCCurves.Count - 1].Curve.FirstParameter());
				endPoint = new gp.gp_Pnt(toolPositionEnd.X(), endPoint.Y(), endPoint.Z());
				startPoint = endPoint.MakeCopy();
				NCCurves.Add(new NCCurve(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(toolPositionEnd, endPoint).Edge()).Curve(), _feed, !ToolRadiusCorrection, NCCurveType.Feed));
				startPoint.SetX(TCPTrackCurves[TCPTrackCurves.Count - 1].Value(TCPTrackCurves[TCPTrackCurves.Count - 1].LastParameter()).X());
				TCPTrackCurves.Add(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(TCPTrackCurves[TCPTrackCurves.Count - 1].Value(TCPTrackCurves[TCPTrackCurves.Count - 1].LastParameter()), startPoint.Translated(nonNcOffset)).Edge()).Curve());
				TCPTrackCorrespondingNCIndex.Add(TCPTrackCorrespondingNCIndex.Last() + 1);
				// The retract starts from the end of this extension.
				toolPositionEnd = NCCurves[NCCurves.Count - 1].Curve.Value(NCCurves[NCCurves.Count - 1].Curve.LastParameter());
			}

			// In the opposite-side case the retract goes straight to the origin; otherwise it
			// rises to SafetyXPosition at the end X. End points within 1e-8 count as equal here.
			endPoint = FromLeftToRight && !StartPositionLeft || !FromLeftToRight && StartPositionLeft ? toolInEnd : new gp.gp_Pnt(toolPositionEnd.X(), SafetyXPosition, 0);
			if (!endPoint.IsEqual(toolPositionEnd, 1e-8))
			{
				NCCurves.Add(new NCCurve(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(toolPositionEnd, endPoint).Edge()).Curve(), -1, false, NCCurveType.Retract));
				TCPTrackCurves.Add(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(TCPTrackCurves[TCPTrackCurves.Count - 1].Value(TCPTrackCurves[TCPTrackCurves.Count - 1].LastParameter()), endPoint.Translated(nonNcOffset)).Edge()).Curve());
				TCPTrackCorrespondingNCIndex.Add(TCPTrackCorrespondingNCIndex.Last() + 1);
			}

			// When the retract stopped at safety height, two rapids close the loop via (0,
			// SafetyXPosition) to the origin.
			if (!endPoint.IsEqual(toolInEnd, 1e-10))
			{

				toolPosition = new gp.gp_Pnt(0, SafetyXPosition, 0);
				NCCurves.Add(new NCCurve(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(endPoint, toolPosition).Edge()).Curve(), -1, false, NCCurveType.Rapid));
				TCPTrackCorrespondingNCIndex.Add(TCPTrackCorrespondingNCIndex.Last() + 1);
				TCPTrackCurves.Add(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(endPoint.Translated(nonNcOffset), toolPosition.Translated(nonNcOffset)).Edge()).Curve());

				NCCurves.Add(new NCCurve(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(toolPosition, toolInEnd).Edge()).Curve(), -1, false, NCCurveType.Rapid));
				TCPTrackCorrespondingNCIndex.Add(TCPTrackCorrespondingNCIndex.Last() + 1);
				TCPTrackCurves.Add(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(toolPosition.Translated(nonNcOffset), toolInEnd.Translated(nonNcOffset)).Edge()).Curve());

			}

		}

		#endregion

		#region Fields

		/// <summary>
		/// Feed rate for the profile curves, the infeed and the Center-edge extension.
		/// </summary>
		private readonly double _feed;
		#endregion
	}
}
