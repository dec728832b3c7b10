/*
 * Builds the moves that lead into and out of a grinding program's curve lists. The two dressing
 * methods pass their data to a DressingLoopFactory. AddWorkpieceProfileLoop edits the
 * InverseProgramCurveData in place: it prepends rapid and feed moves from the origin to the first
 * NC point, and appends moves from the last NC point back to the origin. Every NC curve it adds
 * also gets an entry in NcCurveCorrespondingTcpTrackCurveIndex, and most also get a TCP track
 * line, so the three lists have to stay in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Nortabex.ProgramGeneration.Tools;

using Nortabex.Annotations;

using Nortabex.BLACKCAMSolution.Common.Programs;
using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;
using Nortabex.BLACKCAMSolution.Common.Enums;

using Nortabex.Geometry.Common;

using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Tools;

using Nortabex.ProgramGeneration.ProfileWheel;

namespace Nortabex.ProgramGeneration.Loop
{
	[ExcludedFromCodeAnalysis]
	public static class LoopFactory
	{
		/// <summary>
		/// Open variant: it sets up the DressingLoopFactory the same way as AddWheelProfileLoop but
		/// calls AddOpenLoop instead of AddLoop.
		/// </summary>
		public static void AddStartAndEndTrackWithRadiusCorrection(InverseProgramCurveData programCurveData, List<IContourCurve> originalCurves, ProfileWheelContourParallelTechnologyData singleDresserContourParallelTechnologyData, IProgramStatus programStatus)
		{
			var dressingLoopFactory = new DressingLoopFactory(singleDresserContourParallelTechnologyData, originalCurves, programStatus, 0.1);
			dressingLoopFactory.AddOpenLoop(programCurveData);
		}

		public static void AddWheelProfileLoop(InverseProgramCurveData programCurveData, List<IContourCurve> originalCurves, ProfileWheelContourParallelTechnologyData singleDresserContourParallelTechnologyData, IProgramStatus programStatus)
		{
			var dressingLoopFactory = new DressingLoopFactory(singleDresserContourParallelTechnologyData, originalCurves, programStatus, 0.1);
			dressingLoopFactory.AddLoop(programCurveData);
		}

		/// <summary>
		/// Precondition: NumericalControlCurves and TcpTrack must not be empty, because First() and
		/// Last() throw on empty lists. The method changes programCurveData directly and returns
		/// nothing.
		/// </summary>
		public static void AddWorkpieceProfileLoop(InverseProgramCurveData programCurveData, WorkpieceProfileTechnologyData technologyData)
		{ 
			(bool hasHorizontalStart, bool hasHorizontalEnd) = ProgramGenerationTools.HasHorizontalStartEnd(programCurveData.TcpTrack);

			// Any edge other than Center puts the tool origin on the side. That changes the
			// shifts, sets the NC-to-track offset to zero and enables the extra end move further
			// down.
			bool toolOriginalOnTheSide = (technologyData.GrindingWheelEdge != GrindingWheelEdgeEnum.Center);

			List<INumericalControlCurve> ncAddedCurves = new List<INumericalControlCurve>();
			List<ICurve> trackAddedCurves = new List<ICurve>();

			IPoint start = programCurveData.NumericalControlCurves.First().StartPoint;
			IPoint end = programCurveData.NumericalControlCurves.Last().EndPoint;

			int sideFactor = technologyData.StartPositionOnLeftSide ? 1 : -1;

			// yShift is later added to X coordinates and xShift to Y. Example with a Center edge,
			// CuttingRadius 2 and start on the left: with no horizontal start, xShift = -2 and
			// yShift = 0, so the entry point lies 2 below start. With a horizontal start, yShift =
			// 2, so the entry point lies 2 toward +X.
			double xShift = hasHorizontalStart ? 0 : -technologyData.CuttingRadius;
			double yShift = hasHorizontalStart ? technologyData.CuttingRadius * sideFactor : 0;

			// This offset turns an NC point of the added moves into its TCP track point for
			// non-side edges. With radius 2 and start on the left it is (-2, 2, 0).
			Vector offset = new Vector(technologyData.CuttingRadius * (technologyData.StartPositionOnLeftSide ? -1 : 1), technologyData.CuttingRadius, 0);

			// For a side edge the shifts are recomputed and the offset becomes zero, so the added
			// NC and track points coincide.
			if (toolOriginalOnTheSide)
			{
				yShift = hasHorizontalStart ? 0 : technologyData.CuttingRadius * (technologyData.FromLeftToRight ? -1 : 1);
				xShift = hasHorizontalStart ? technologyData.CuttingRadius : 0;

				offset = new Vector(0, 0, 0);
			}

			Point safePoint = new Point(0, 0, 0);

			if (technologyData.CuttingRadius > 0)
			{
				// The entry line is prepended only for a positive radius and a shift above 1e-6.
				// It uses the first curve's feed and runs from the shifted point to the original
				// start.
				if (Math.Abs(yShift) > 1e-6 || Math.Abs(xShift) > 1e-6)
				{
					var insertPoint = new Point(start.X + yShift, start.Y + xShift, 0);
					programCurveData.NumericalControlCurves.Insert(0, PropertyCurveFactory.CreateNumericalControlCurve(-1, NcCurveType.Profile, PropertyCurveFactory.CreateContourCurve(programCurveData.NumericalControlCurves.First().Feed, new Line(insertPoint, start))));
					// This NC line has no TCP track curve, so it is mapped to -1 and nothing is
					// inserted into TcpTrack.
					programCurveData.NcCurveCorrespondingTcpTrackCurveIndex.Insert(0, -1);
				}
			}

			// point3 holds the end of the previous approach segment, so the next line can start
			// there.
			IPoint point3;

			if (technologyData.FromLeftToRight != technologyData.StartPositionOnLeftSide)//Um 180° umdrehen
			{
				// Turned case: rapid from the origin up to SafetyPosition in Y, then across at
				// that height to the shifted start X.
				point3 = new Point(0, technologyData.SafetyPosition, 0);

				if (!point3.IsEqual(safePoint, 1e-10))
				{
					ncAddedCurves.Add (PropertyCurveFactory.CreateNumericalControlCurve(-1, NcCurveType.G0, PropertyCurveFactory.CreateContourCurve(new Line(safePoint, point3))));
					trackAddedCurves.Add (new Line(safePoint.Translate(offset), point3.Translate(offset)));
				}

				var point1 = new Point(start.X + yShift, technologyData.SafetyPosition, 0);

				if (!point1.IsEqual(point3, 1e-10))
				{
					ncAddedCurves.Add(PropertyCurveFactory.CreateNumericalControlCurve(-1, NcCurveType.G0, PropertyCurveFactory.CreateContourCurve(new Line(point3, point1))));
					trackAddedCurves.Add(new Line(point3.Translate(offset), point1.Translate(offset)));	
				}

				point3 = new Point(start.X + yShift, technologyData.SafetyPosition, 0);

				if (!point1.IsEqual(point3, 1e-10))
				{
					ncAddedCurves.Add(PropertyCurveFactory.CreateNumericalControlCurve(-1, NcCurveType.G0, PropertyCurveFactory.CreateContourCurve(new Line(point1, point3))));
					trackAddedCurves.Add(new Line(point1.Translate(offset), point3.Translate(offset)));
				}
			}
			else
			{
				// Otherwise the approach starts straight from the origin.
				point3 = safePoint;
			}

			// Pre-position above the start: shifted start X, and start Y plus SafetyPrePosition.
			// Each segment is skipped when its two ends coincide within 1e-10.
			IPoint point2 = new Point(start.X + yShift, start.Y + technologyData.SafetyPrePosition, 0);
			if (!point2.IsEqual(point3, 1e-10))
			{
				ncAddedCurves.Add(PropertyCurveFactory.CreateNumericalControlCurve(-1, NcCurveType.G0, PropertyCurveFactory.CreateContourCurve(new Line(point3, point2))));
				trackAddedCurves.Add(new Line(point3.Translate(offset), point2.Translate(offset)));
			}

			// The final approach runs at the technology feed down to the shifted start. That is
			// the same point where the prepended entry line begins, so the path stays continuous.
			point3 = new Point(start.X + yShift, start.Y + xShift, 0);

			if (!point3.IsEqual(point2, 1e-10))
			{
				ncAddedCurves.Add(PropertyCurveFactory.CreateNumericalControlCurve(-1, NcCurveType.Profile, PropertyCurveFactory.CreateContourCurve(technologyData.Feed, new Line(point2, point3))));
				trackAddedCurves.Add(new Line(point2.Translate(offset), point3.Translate(offset)));
			}

			// The segments were collected in path order. Reversing them and then inserting each
			// one at index 0 puts them back in path order at the head of the lists.
			ncAddedCurves.Reverse();
			trackAddedCurves.Reverse();

			for (int i = 0; i < ncAddedCurves.Count; i++)
			{
				programCurveData.NumericalControlCurves.Insert(0, ncAddedCurves[i]);
				// Before each new track curve goes in at index 0, the existing correspondence list
				// is passed through Shift with 1. The new NC curve is then mapped to track index
				// 0.
				programCurveData.NcCurveCorrespondingTcpTrackCurveIndex = CorrespondingIndexTools.Shift(programCurveData.NcCurveCorrespondingTcpTrackCurveIndex, 1);
				programCurveData.TcpTrack.Insert(0, PropertyCurveFactory.CreateContourCurve(trackAddedCurves[i]));
				programCurveData.NcCurveCorrespondingTcpTrackCurveIndex.Insert(0, 0);
			}

			// Side-edge tools without a horizontal end get an extra move from the end to the last
			// NC curve's start Y, at the end X. The track copy keeps the last track X and uses
			// that Y. end is then moved to the new last point.
			if (toolOriginalOnTheSide && !hasHorizontalEnd)
			{
				point2 = programCurveData.NumericalControlCurves.Last().StartPoint;
				point2 = new Point(end.X, point2.Y, 0);
				var projectedPoint = new Point(point2);
				programCurveData.NumericalControlCurves.Add(PropertyCurveFactory.CreateNumericalControlCurve(-1, NcCurveType.G0, PropertyCurveFactory.CreateContourCurve(technologyData.Feed, new Line(end, point2))));

				projectedPoint = new Point(programCurveData.TcpTrack.Last().EndPoint.X, projectedPoint.Y, 0);
				programCurveData.TcpTrack.Add(PropertyCurveFactory.CreateContourCurve(new Line(programCurveData.TcpTrack.Last().EndPoint, projectedPoint.Translate(offset))));
				// Appended NC curves are mapped to the previous last index plus one, matching the
				// one track curve appended with each.
				programCurveData.NcCurveCorrespondingTcpTrackCurveIndex.Add(programCurveData.NcCurveCorrespondingTcpTrackCurveIndex.Last() + 1);

				end = programCurveData.NumericalControlCurves.Last().EndPoint;
			}

			// Retract target: in the turned case the lift goes straight to the origin. Otherwise
			// it goes straight up to SafetyPosition at the end X.
			point2 = (technologyData.FromLeftToRight != technologyData.StartPositionOnLeftSide) ? safePoint : new Point(end.X, technologyData.SafetyPosition, 0);
			if (!point2.IsEqual(end, 1e-10))
			{
				programCurveData.NumericalControlCurves.Add(PropertyCurveFactory.CreateNumericalControlCurve(-1, NcCurveType.LiftUp, PropertyCurveFactory.CreateContourCurve(new Line(end, point2))));
				programCurveData.TcpTrack.Add(PropertyCurveFactory.CreateContourCurve(new Line(programCurveData.TcpTrack.Last().EndPoint, point2.Translate(offset))));
				programCurveData.NcCurveCorrespondingTcpTrackCurveIndex.Add(programCurveData.NcCurveCorrespondingTcpTrackCurveIndex.Last() + 1);	
			}

			// This runs only when the lift stopped away from the origin. It makes a rapid move
			// across to X 0 at SafetyPosition, then down to the origin, so the program finishes at
			// the origin.
			if (!point2.IsEqual(safePoint, 1e-10))
			{
				var point1 = new Point(0, technologyData.SafetyPosition, 0);
				programCurveData.NumericalControlCurves.Add(PropertyCurveFactory.CreateNumericalControlCurve(-1, NcCurveType.G0, PropertyCurveFactory.CreateContourCurve(new Line(point2, point1))));
				programCurveData.NcCurveCorrespondingTcpTrackCurveIndex.Add(programCurveData.NcCurveCorrespondingTcpTrackCurveIndex.Last() + 1);
				programCurveData.TcpTrack.Add(PropertyCurveFactory.CreateContourCurve(new Line(point2.Translate(offset), point1.Translate(offset))));

				programCurveData.NumericalControlCurves.Add(PropertyCurveFactory.CreateNumericalControlCurve(-1, NcCurveType.G0, PropertyCurveFactory.CreateContourCurve(new Line(point1, safePoint))));
				programCurveData.NcCurveCorrespondingTcpTrackCurveIndex.Add(programCurveData.NcCurveCorrespondingTcpTrackCurveIndex.Last() + 1);
				programCurveData.TcpTrack.Add(PropertyCurveFactory.CreateContourCurve(new Line(point1.Translate(offset), safePoint.Translate(offset))));	
			}
		}
	}
}
