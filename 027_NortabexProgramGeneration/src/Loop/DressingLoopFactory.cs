/*
 * Builds the approach and retreat moves around one dressing pass and, for closed loops, the travel
 * that joins the pass's end back to its start. The constructor mirrors the contour about an axis
 * along X unless the dressing direction is upwards, derives the cutting radius, TCP offset and
 * side safety positions, and wires the dive-in and lift-off factories to one shared LiftOffData.
 * AddLoop and AddOpenLoop then change the given InverseProgramCurveData in place: a dive-in is
 * prepended and a lift-off appended, radius correction moves are added when the radius is
 * positive, and each approach or retreat is checked against the oriented contour, posting a
 * notification when it collides.
 */
using Nortabex.BLACKCAMSolution.Common.Programs;
using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Extrema;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Data;
using Nortabex.Geometry.Core.Extensions.Extrema;
using Nortabex.Geometry.Core.Tools;
using Nortabex.ProgramGeneration.ProfileWheel;
using Nortabex.ProgramGeneration.Roughing;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Nortabex.ProgramGeneration.Loop
{
	public class DressingLoopFactory
	{
		/// <summary>
		/// All derived state is fixed here, so a factory instance only fits the technology data it
		/// was built with; liftOffValueValue defaults to 0.1.
		/// </summary>
		public DressingLoopFactory(ProfileWheelContourParallelTechnologyData singleDresserContourParallelTechnologyData, List<IContourCurve> originalCurves, IProgramStatus programStatus, double liftOffValueValue = 0.1)
		{
			Tool = singleDresserContourParallelTechnologyData.ToolContainer.PrimaryTool;
			// The extrema come from the curves before any mirroring and feed only the X safety
			// positions.
			var profileXExtrema = originalCurves.GetExtrema(ExtremumSelectorStore.XSelector);
			// Every dressing direction other than Upwards mirrors the contour.
			var mirrorSide = singleDresserContourParallelTechnologyData.GrindingWheel.DressingDirection != DressingDirection.Upwards;
			var rightOrientedContourCurves = mirrorSide
				? originalCurves.Select(x => (IContourCurve)x.Mirror(new SimpleAxis(new Vector(1, 0, 0))))
				: originalCurves;

			OrientatedCurves = rightOrientedContourCurves.ToList<ICurve>();

			// The radius is used only with OffsetTechnology.Control; otherwise it is 0, which
			// makes TcpTranslation zero and skips both tool correction moves.
			CuttingRadius = singleDresserContourParallelTechnologyData.OffsetTechnology == OffsetTechnology.Control
				? singleDresserContourParallelTechnologyData.ToolContainer.PrimaryTool.Radius
				: 0;

			ToolLeftOfCurve = !singleDresserContourParallelTechnologyData.FromLeftToRight;
			ToolOriginOnLeft = !singleDresserContourParallelTechnologyData.ProfileOriginOnLeftSide;
			FromLeftToRight = singleDresserContourParallelTechnologyData.FromLeftToRight;
			SafetyPositionY = singleDresserContourParallelTechnologyData.SafetyPosition;
			Feed = singleDresserContourParallelTechnologyData.Feed;
			ProgramStatus = programStatus;
			LiftOffValue = liftOffValueValue;
			// Example: radius 2 with the tool origin on the left gives (-2, 2, 0), on the right
			// (2, 2, 0).
			TcpTranslation = new Vector(CuttingRadius * (ToolOriginOnLeft ? -1 : 1), CuttingRadius, 0);
			InverseProgramCurveDataFactory = new InverseProgramCurveDataFactory(TcpTranslation);
			var (xSafetyPositionLeft, xSafetyPositionRight) = GetXSafetyPosition(singleDresserContourParallelTechnologyData, profileXExtrema);
			// Tool angle converted from degrees to radians and turned by 90 degrees; an angle of
			// 30 gives 120 degrees, so the lift-off direction below is about (-0.5, 0.866, 0).
			var phi = Math.PI / 2.0 + singleDresserContourParallelTechnologyData.ToolContainer.PrimaryTool.Angle / 180 * Math.PI;
			var liftOffData = new LiftOffData(CuttingRadius, LiftOffValue, Feed, new Vector(Math.Cos(phi), Math.Sin(phi), 0), SafetyPositionY, xSafetyPositionLeft, xSafetyPositionRight, ToolLeftOfCurve);
			var liftOffToSafetyInverseProgramCurveDataFactory = new LiftOffToSafetyInverseProgramCurveDataFactory(liftOffData);
			DiveInInverseProgramCurveDataFactory = new DiveInInverseProgramCurveDataFactory(liftOffData);

			// The same lift-off-to-safety factory is used both for positive-contact lift-offs and
			// directly, so both paths end at the same safety positions.
			LiftOffInverseProgramCurveDataFactory = new LiftOffInverseProgramCurveDataFactory(
				liftOffData,
				new LiftOffPositiveContactProgramCurveDataFactory(liftOffData, liftOffToSafetyInverseProgramCurveDataFactory),
				liftOffToSafetyInverseProgramCurveDataFactory);
		}

		private IProfilingTool Tool { get; }

		/// <summary>
		/// The curves with tool-reference point. In fact the pure contour profile.
		/// </summary>
		private List<ICurve> OrientatedCurves { get; }

		private double CuttingRadius { get; }

		/// <summary>
		/// If the <paramref name="cuttingRadius"/> is != 0 we have no diameter correction in CNC.
		/// So the we must insert a positive or negative Radius correction on the curve.
		/// If <see cref="FromLeftToRight"/> and <see cref="ToolOriginOnLeft"/> are equal. Code with Radius corrections must
		/// inserted before and after the counter. With this plus or minus <paramref name="cuttingRadius"/> we can
		/// move the NcCurve contour to the right border of the tool.
		/// </summary>
		private bool ToolLeftOfCurve { get; }

		private bool ToolOriginOnLeft { get; }

		/// <summary>
		/// Drawing and program starts on the left or right side of the CNC.
		/// </summary>
		private bool FromLeftToRight { get; }

		private double SafetyPositionY { get; }

		private double Feed { get; }

		private IProgramStatus ProgramStatus { get; }

		/// <summary>
		/// A value next to the workpiece to which you dress, which indicates where your dressing process ends.
		/// </summary>
		private double LiftOffValue { get; }

		/// <summary>
		/// Just a help structure to help us calculate the position of the pure contour and the <paramref name="orientatedCurves"/>,
		/// considering tool angle and origin position.
		/// </summary>
		private IVector TcpTranslation { get; }

		/// <summary>
		/// Translates and transforms points to the inverse NC coordinate system.
		/// </summary>
		private InverseProgramCurveDataFactory InverseProgramCurveDataFactory { get; }

		private DiveInInverseProgramCurveDataFactory DiveInInverseProgramCurveDataFactory { get; }

		private LiftOffInverseProgramCurveDataFactory LiftOffInverseProgramCurveDataFactory { get; }

		/// <summary>
		/// Order matters: AddConnection reads the first and last NC curves only after the dive-in,
		/// lift-off and correction moves are in place, so it joins the outermost ends of the
		/// finished track.
		/// </summary>
		public void AddLoop(InverseProgramCurveData inverseProgramCurveData)
		{
			AddTrackToStart(inverseProgramCurveData);
			AddTrackToEnd(inverseProgramCurveData);
			AddConnection(inverseProgramCurveData);
		}

		/// <summary>
		/// Dive in at start and lift off at end.
		/// </summary>
		public void AddOpenLoop(InverseProgramCurveData inverseProgramCurveData)
		{
			AddTrackToStart(inverseProgramCurveData);
			AddTrackToEnd(inverseProgramCurveData);
		}

		private void AddTrackToStart(InverseProgramCurveData inverseProgramCurveData)
		{
			// First() on the NC curves throws if the pass has no curves; the dive-in is built from
			// the start tangent and normal of the first one.
			var diveIn = DiveInInverseProgramCurveDataFactory.GetDiveIn(inverseProgramCurveData.NumericalControlCurves.First().StartPointTangentNormal);
			// A collision only adds a notification; the dive-in is still inserted.
			DetectCollision(diveIn);
			InsertAndConnectAtStart(inverseProgramCurveData, diveIn);
			// Runs after the dive-in is inserted, so the correction move becomes the very first
			// move and starts from the dive-in's start point.
			AddToolCorrection(inverseProgramCurveData);
		}

		private bool DetectCollision(InverseProgramCurveData numericalControlCurves)
		{
			// Compares the new segment's TCP track, not its NC curves, against the oriented
			// contour for the given tool.
			if (CollisionDetectionTools.CheckForCollision(numericalControlCurves.TcpTrack, OrientatedCurves, Tool))
			{
				ProgramStatus.AddNotificationWithLocalizer("msg.Collision");
				return true;
			}

			return false;
		}

		private void AddTrackToEnd(InverseProgramCurveData inverseProgramCurveData)
		{
			// The lift-off leaves from the end tangent and normal of the current last NC curve.
			var liftOff = LiftOffInverseProgramCurveDataFactory.GetLiftOff(inverseProgramCurveData.NumericalControlCurves.Last().EndPointTangentNormal);
			DetectCollision(liftOff);
			AddAndConnectAtEnd(inverseProgramCurveData, liftOff);
			// Appended after the lift-off, so cancelling the correction is the final move.
			RemoveToolCorrection(inverseProgramCurveData);
		}

		private void AddConnection(InverseProgramCurveData inverseProgramCurveData)
		{
			var firstTcpCurve = inverseProgramCurveData.NumericalControlCurves.First();
			var connectionCurveData =
				InverseProgramCurveDataFactory.ZThenXTravelTo(inverseProgramCurveData.NumericalControlCurves.Last().EndPoint, firstTcpCurve.StartPoint);
			// The travel always runs from the last end point to the first start point; whether it
			// is appended or prepended depends on whether FromLeftToRight and ToolOriginOnLeft
			// differ.
			if (FromLeftToRight != ToolOriginOnLeft)
			{
				inverseProgramCurveData.Add(connectionCurveData);
			}
			else
			{
				inverseProgramCurveData.InsertAtStart(connectionCurveData);
			}
		}

		/// <summary>
		/// Corrects the Path with different PropertyCurvesFactory
		/// </summary>
		private void AddToolCorrection(InverseProgramCurveData inverseProgramCurveData)
		{
			// A radius of 0, as set for any technology other than Control, adds nothing.
			if (CuttingRadius > 0)
			{
				var toolCorrectionInverseProgramCurveDataFactory = new ToolCorrectionInverseProgramCurveDataFactory(CuttingRadius);
				// The correction runs between the start point of the first NC curve and that of
				// the first TCP track curve, with the tool origin side choosing its sign.
				inverseProgramCurveData.InsertAtStart(
					toolCorrectionInverseProgramCurveDataFactory.InsertToolCorrectionAtStart(
						inverseProgramCurveData.NumericalControlCurves.First().StartPoint,
						inverseProgramCurveData.TcpTrack.First().StartPoint,
						ToolOriginOnLeft));
			}
		}

		private void RemoveToolCorrection(InverseProgramCurveData inverseProgramCurveData)
		{
			if (CuttingRadius > 0)
			{
				var toolCorrectionInverseProgramCurveDataFactory = new ToolCorrectionInverseProgramCurveDataFactory(CuttingRadius);
				inverseProgramCurveData.Add(
					toolCorrectionInverseProgramCurveDataFactory.RemoveToolCorrection(inverseProgramCurveData.NumericalControlCurves.Last().EndPoint, inverseProgramCurveData.TcpTrack.Last().EndPoint, ToolOriginOnLeft));
			}
		}

		private void InsertAndConnectAtStart(InverseProgramCurveData baseCurveData, InverseProgramCurveData newCurveData)
		{
			var newLastCurve = newCurveData.NumericalControlCurves.Last();
			var baseFirstCurve = baseCurveData.NumericalControlCurves.First();
			// When the new segment's last curve has the same type as the base's first curve and
			// their tangents match within 1e-10, the two are merged: the base curve is rebuilt to
			// start at the new curve's start, and the new curve is dropped, so a collinear dive-in
			// line and the first contour line become one line.
			if (newLastCurve.GetType() == baseFirstCurve.GetType() && newLastCurve.EndDerivative.Tangent.IsEqual(baseFirstCurve.StartDerivative.Tangent, 1e-10))
			{
				baseCurveData.NumericalControlCurves[0] = PropertyCurveFactory.CreateNumericalControlCurve(baseFirstCurve,
					CurveFactory.CreateCurve(baseFirstCurve, newLastCurve.StartPoint, baseFirstCurve.EndPoint));
				newCurveData.NumericalControlCurves.RemoveAt(newCurveData.NumericalControlCurves.Count - 1);
				// Removing the index entry too keeps NcCurveCorrespondingTcpTrackCurveIndex the
				// same length as NumericalControlCurves.
				newCurveData.NcCurveCorrespondingTcpTrackCurveIndex.RemoveAt(newCurveData.NcCurveCorrespondingTcpTrackCurveIndex.Count - 1);
			}
			baseCurveData.InsertAtStart(newCurveData);
		}

		private void AddAndConnectAtEnd(InverseProgramCurveData baseCurveData, InverseProgramCurveData newCurveData)
		{
			var lastBaseCurve = baseCurveData.NumericalControlCurves.Last();
			var newFirstCurve = newCurveData.NumericalControlCurves.First();
			// Mirror of the start case: a matching first lift-off curve is absorbed by extending
			// the base's last curve to its end point.
			if (lastBaseCurve.GetType() == newFirstCurve.GetType() && lastBaseCurve.EndDerivative.Tangent.IsEqual(newFirstCurve.StartDerivative.Tangent, 1e-10))
			{
				baseCurveData.NumericalControlCurves[baseCurveData.NumericalControlCurves.Count - 1] = PropertyCurveFactory.CreateNumericalControlCurve(lastBaseCurve,
					CurveFactory.CreateCurve(lastBaseCurve, lastBaseCurve.StartPoint, newFirstCurve.EndPoint));
				newCurveData.NumericalControlCurves.RemoveAt(0);
				newCurveData.NcCurveCorrespondingTcpTrackCurveIndex.RemoveAt(0);
			}
			baseCurveData.Add(newCurveData);
		}
		
		/// <returns>The correct X-Position for lifting off wheel and diving in at wheel side</returns>
		private (double Left, double Right) GetXSafetyPosition(ProfileWheelContourParallelTechnologyData singleDresserContourParallelTechnologyData, ExtremumCollection profileXExtrema)
		{
			// Clearance kept beyond the profile or wheel edge on each side.
			const double distance = 1.0;
			// Example: on a left edge with minimum X of -3 the left position is min(-3, 0) - 1 =
			// -4; otherwise with wheel width 20 it is min(-3, -20) - 1 = -21.
			var xSafetyPositionLeft = singleDresserContourParallelTechnologyData.GrindingWheel.IsLeftEdge
				? Math.Min(profileXExtrema.Minimum.X, 0) - distance
				: Math.Min(profileXExtrema.Minimum.X, -singleDresserContourParallelTechnologyData.GrindingWheelWidth) - distance;

			// Example: on a left edge with maximum X of 5 and width 20 the right position is
			// max(5, 20) + 1 = 21; otherwise it is max(5, 0) + 1 = 6.
			var xSafetyPositionRight = singleDresserContourParallelTechnologyData.GrindingWheel.IsLeftEdge
				? Math.Max(profileXExtrema.Maximum.X, singleDresserContourParallelTechnologyData.GrindingWheelWidth) + distance
				: Math.Max(profileXExtrema.Maximum.X, 0) + distance;

			return (xSafetyPositionLeft, xSafetyPositionRight);
		}
	}
}
