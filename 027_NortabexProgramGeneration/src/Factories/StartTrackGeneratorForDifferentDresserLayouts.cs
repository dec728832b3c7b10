/*
 * Appends, for a double dresser, the tool-change moves that join the two dressers' tracks, one
 * move on each program curve data set. AddStartingTracks picks a pair of builders by dresser
 * layout. Each builder takes the last point of one dresser's track, shifts it by the dresser
 * offsets, and draws an L of two axis-parallel lines to the first point of the other dresser's
 * track. It does this first for the NC track and then for the TCP track, because each TCP line
 * stores the list position of its NC line. Every list read must be non-empty, since First and Last
 * throw on an empty sequence.
 */
using Nortabex.Annotations;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Tools.Profiling.DataClasses;
using Nortabex.ProgramGeneration.Common.Data;
using System.Linq;

namespace Nortabex.ProgramGeneration.Factories
{
	/// <summary>
	/// This class modifies the curves depending on the chosen <see cref="Dresser"/>.
	/// </summary>
	[ExcludedFromCodeAnalysis]
	public static class StartTrackGeneratorForDifferentDresserLayouts
	{
		/// <summary>
		/// Adds the starting tracks for double dresser.
		/// </summary>
		/// <param name="programCurveDataDresser1">The program curve data dresser1.</param>
		/// <param name="programCurveDataDresser2">The program curve data dresser2.</param>
		/// <param name="technologyData">The technology data.</param>
		public static void AddStartingTracks(IProgramCurveData programCurveDataDresser1,
			IProgramCurveData programCurveDataDresser2, ProfileWheelTechnologyDataBase technologyData)
		{
			// Roughing only changes which offsets the TCP moves use; the NC moves are built the
			// same way either way.
			bool isRoughing = technologyData is ProfileWheelRoughingTechnologyData;

			// The tool container must be a DoubleDresser or the cast throws; any layout other than
			// A takes the B branch. In each pair, a builder reads only the first element of the
			// lists the other builder extends, so the call order within a pair does not change the
			// result.
			if (((DoubleDresser)technologyData.ToolContainer).DresserLayoutPosition == DresserLayoutPosition.A)
			{
				AddStartToDresser1LayoutA(programCurveDataDresser1, programCurveDataDresser2, technologyData,
					isRoughing);
				AddStartToDresser2LayoutA(programCurveDataDresser1, programCurveDataDresser2, technologyData,
					isRoughing);
			}
			else
			{
				AddStartToDresser1LayoutB(programCurveDataDresser1, programCurveDataDresser2, technologyData,
					isRoughing);
				AddStartToDresser2LayoutB(programCurveDataDresser1, programCurveDataDresser2, technologyData,
					isRoughing);
			}
		}

		/// <summary>
		/// Adds the start to dresser2 layout a.
		/// </summary>
		/// <param name="programCurveDataDresser1">The program curve data dresser1.</param>
		/// <param name="programCurveDataDresser2">The program curve data dresser2.</param>
		/// <param name="technologyData">The technology data.</param>
		/// <param name="isRoughing">if set to <c>true</c> the tracks are created for roughing.</param>
		public static void AddStartToDresser2LayoutA(IProgramCurveData programCurveDataDresser1,
			IProgramCurveData programCurveDataDresser2, ProfileWheelTechnologyDataBase technologyData,
			bool isRoughing = false)
		{
			// Every line gets the StartTrack flag; here Mirrored is added when the profile origin
			// is on the left side, the reverse of the rule in the dresser 1 builders.
			NcCurveType CreateCurrentCurveType(NcCurveType curveType)
			{
				curveType |= NcCurveType.StartTrack;
				if (technologyData.ProfileOriginOnLeftSide)
				{
					curveType |= NcCurveType.Mirrored;
				}

				return curveType;
			}

			IDoubleDresser doubleDresser = (IDoubleDresser)technologyData.ToolContainer;
			// The move ends at the first point of dresser 2's NC track and starts at dresser 1's
			// last NC point shifted by the dresser offsets.
			IPoint dresser1TcpTrackStart = programCurveDataDresser2.NcTrack.First().StartPoint;
			IPoint dresser2TcpTrackEnd = programCurveDataDresser1.NcTrack.Last().EndPoint
				.Translate(new Vector(doubleDresser.OffsetX, GetYOffset(doubleDresser, technologyData), 0));

			// The corner takes the target's X and the shifted start's Y, so the first leg is
			// horizontal and the second vertical. Example: shifted end (110, 20) and target (50,
			// 40) give the corner (50, 20), a horizontal line (110, 20) to (50, 20), then a
			// vertical line (50, 20) to (50, 40).
			Line lineDresser2Start = new Line(
				new Point(dresser1TcpTrackStart.X, dresser2TcpTrackEnd.Y, 0), dresser1TcpTrackStart);

			Line lineDresser2Ende = new Line(dresser2TcpTrackEnd, lineDresser2Start.StartPoint);

			// The vertical flag goes with the vertical leg and the horizontal flag with the
			// horizontal leg.
			NumericalControlLine numPartDresser2Start =
				new NumericalControlLine(-1, CreateCurrentCurveType(NcCurveType.ToolChangeSafetyVertical), -1, double.NaN,
					lineDresser2Start);

			NumericalControlLine numPartDresser2End =
				new NumericalControlLine(-1, CreateCurrentCurveType(NcCurveType.ToolChangeSafetyHorizontal), -1, double.NaN,
					lineDresser2Ende);

			// The horizontal leg is appended before the vertical one so the NC track runs from the
			// shifted end to the target. Both lines must be in the list before the IndexOf calls
			// below.
			programCurveDataDresser1.NcTrack.Add(numPartDresser2End);
			programCurveDataDresser1.NcTrack.Add(numPartDresser2Start);

			IPoint dresser2TcpTrackStart = programCurveDataDresser2.TcpTrack.First().StartPoint;
			// The TCP move uses the radius-centre offsets when finishing and the plain offsets
			// when roughing.
			IPoint dresser1TcpTrackEnd = programCurveDataDresser1.TcpTrack.Last().EndPoint
				.Translate(new Vector(isRoughing ? doubleDresser.OffsetX : doubleDresser.OffsetXRadiusCenter,
										isRoughing
											? GetYOffset(doubleDresser, technologyData)
											: GetDoubleDresserOffsetYRadiusCenter(doubleDresser, technologyData), 0));

			Line lineDresser1tcpStart = new Line(
				new Point(dresser2TcpTrackStart.X, dresser1TcpTrackEnd.Y, 0), dresser2TcpTrackStart);

			Line lineDresser1tcpEnde = new Line(dresser1TcpTrackEnd, lineDresser1tcpStart.StartPoint);

			// IndexOf finds the NC line's position in dresser 1's NC track, which ties each TCP
			// line to the NC line of the same leg.
			TcpTrackLine tcpTrack1Start = new TcpTrackLine(
				programCurveDataDresser1.NcTrack.IndexOf(numPartDresser2End), 2000,
				double.NaN, lineDresser1tcpEnde);

			TcpTrackLine tcpTrack2End = new TcpTrackLine(
				programCurveDataDresser1.NcTrack.IndexOf(numPartDresser2Start), 2000, double.NaN,
				lineDresser1tcpStart);

			// The TCP lines are appended in the same horizontal-then-vertical order as their NC
			// lines.
			programCurveDataDresser1.TcpTrack.Add(tcpTrack1Start);
			programCurveDataDresser1.TcpTrack.Add(tcpTrack2End);
		}

		/// <summary>
		/// Adds the start to dresser1 layout a.
		/// </summary>
		/// <param name="programCurveDataDresser1">The program curve data dresser1.</param>
		/// <param name="programCurveDataDresser2">The program curve data dresser2.</param>
		/// <param name="technologyData">The technology data.</param>
		/// <param name="isRoughing">if set to <c>true</c> the tracks are created for roughing.</param>
		public static void AddStartToDresser1LayoutA(IProgramCurveData programCurveDataDresser1,
			IProgramCurveData programCurveDataDresser2, ProfileWheelTechnologyDataBase technologyData,
			bool isRoughing = false)
		{
			// Mirrored is added when the profile origin is not on the left side.
			NcCurveType CreateCurrentCurveType(NcCurveType curveType)
			{
				curveType |= NcCurveType.StartTrack;
				if (!technologyData.ProfileOriginOnLeftSide)
				{
					curveType |= NcCurveType.Mirrored;
				}

				return curveType;
			}

			IDoubleDresser doubleDresser = (IDoubleDresser)technologyData.ToolContainer;
			IPoint dresser1TcpTrackStart = programCurveDataDresser1.NcTrack.First().StartPoint;
			// This move runs from dresser 2 back to dresser 1, so the offsets are subtracted
			// rather than added.
			IPoint dresser2TcpTrackEnd = programCurveDataDresser2.NcTrack.Last().EndPoint.Translate(
				new Vector(-doubleDresser.OffsetX, -GetYOffset(doubleDresser, technologyData), 0));

			// The corner takes the shifted start's X and the target's Y, so the first leg here is
			// vertical and the second horizontal, the reverse of the other layout A builder.
			Line lineDresser2Start = new Line(
				new Point(dresser2TcpTrackEnd.X, dresser1TcpTrackStart.Y, 0),
				dresser1TcpTrackStart);

			Line lineDresser2Ende = new Line(dresser2TcpTrackEnd, lineDresser2Start.StartPoint);

			// The vertical flag is paired with the vertical leg, which is the line named Ende.
			NumericalControlLine numPartDresser2Start =
				new NumericalControlLine(-1, CreateCurrentCurveType(NcCurveType.ToolChangeSafetyVertical), -1, double.NaN,
					lineDresser2Ende);

			NumericalControlLine numPartDresser2End =
				new NumericalControlLine(-1, CreateCurrentCurveType(NcCurveType.ToolChangeSafetyHorizontal), -1, double.NaN,
					lineDresser2Start);

			// Appended to dresser 2's NC track, vertical leg first, before their positions are
			// looked up below.
			programCurveDataDresser2.NcTrack.Add(numPartDresser2Start);
			programCurveDataDresser2.NcTrack.Add(numPartDresser2End);

			IPoint dresser2TcpTrackStart = programCurveDataDresser1.TcpTrack.First().StartPoint;

			// Same roughing versus radius-centre choice as the NC move, with every offset negated.
			IPoint dresser1TcpTrackEnd = programCurveDataDresser2.TcpTrack.Last().EndPoint.Translate(new Vector(
														isRoughing ? -doubleDresser.OffsetX
																	: -doubleDresser.OffsetXRadiusCenter, isRoughing
																		? -GetYOffset(doubleDresser, technologyData)
																		: -GetDoubleDresserOffsetYRadiusCenter(doubleDresser,
																			technologyData), 0));

			Line lineDresser1tcpStart = new Line(
				new Point(dresser1TcpTrackEnd.X, dresser2TcpTrackStart.Y, 0), dresser2TcpTrackStart);

			Line lineDresser1tcpEnde = new Line(dresser1TcpTrackEnd, lineDresser1tcpStart.StartPoint);

			// The indexes refer to dresser 2's NC track, where the matching NC lines were just
			// added.
			TcpTrackLine tcpTrack1Start = new TcpTrackLine(
				programCurveDataDresser2.NcTrack.IndexOf(numPartDresser2Start), 2000,
				double.NaN, lineDresser1tcpEnde);

			TcpTrackLine tcpTrack2End = new TcpTrackLine(
				programCurveDataDresser2.NcTrack.IndexOf(numPartDresser2End), 2000, double.NaN,
				lineDresser1tcpStart);

			programCurveDataDresser2.TcpTrack.Add(tcpTrack1Start);
			programCurveDataDresser2.TcpTrack.Add(tcpTrack2End);
		}

		/// <summary>
		/// Adds the start to dresser1 layout b.
		/// </summary>
		/// <param name="programCurveDataDresser1">The program curve data dresser1.</param>
		/// <param name="programCurveDataDresser2">The program curve data dresser2.</param>
		/// <param name="technologyData">The technology data.</param>
		/// <param name="isRoughing">if set to <c>true</c> the tracks are created for roughing.</param>
		public static void AddStartToDresser1LayoutB(IProgramCurveData programCurveDataDresser1,
			IProgramCurveData programCurveDataDresser2, ProfileWheelTechnologyDataBase technologyData,
			bool isRoughing = false)
		{
			// Mirrored is added when the profile origin is not on the left side, as in the layout
			// A builder for dresser 1.
			NcCurveType CreateCurrentCurveType(NcCurveType curveType)
			{
				curveType |= NcCurveType.StartTrack;
				if (!technologyData.ProfileOriginOnLeftSide)
				{
					curveType |= NcCurveType.Mirrored;
				}

				return curveType;
			}

			IDoubleDresser doubleDresser = (IDoubleDresser)technologyData.ToolContainer;
			IPoint dresser1TcpTrackStart = programCurveDataDresser1.NcTrack.First().StartPoint;
			// The offsets are subtracted because the move runs from dresser 2's end toward dresser
			// 1's start.
			IPoint dresser2TcpTrackEnd = programCurveDataDresser2.NcTrack.Last().EndPoint.Translate(
				new Vector(-doubleDresser.OffsetX, -GetYOffset(doubleDresser, technologyData), 0));

			// In layout B this corner takes the target's X and the shifted start's Y, so the move
			// goes horizontal first, then vertical, the opposite of layout A for the same dresser.
			Line lineDresser2Start = new Line(
				new Point(dresser1TcpTrackStart.X, dresser2TcpTrackEnd.Y, 0), dresser1TcpTrackStart);

			Line lineDresser2Ende = new Line(dresser2TcpTrackEnd, lineDresser2Start.StartPoint);

			// The horizontal flag is paired with the line named Ende, which is the horizontal leg
			// in this layout.
			NumericalControlLine numPartDresser2Start =
				new NumericalControlLine(-1, CreateCurrentCurveType(NcCurveType.ToolChangeSafetyHorizontal), -1, double.NaN,
					lineDresser2Ende);

			NumericalControlLine numPartDresser2End =
				new NumericalControlLine(-1, CreateCurrentCurveType(NcCurveType.ToolChangeSafetyVertical), -1, double.NaN,
					lineDresser2Start);

			// The horizontal leg is appended first so the NC track follows the move in order.
			programCurveDataDresser2.NcTrack.Add(numPartDresser2Start);
			programCurveDataDresser2.NcTrack.Add(numPartDresser2End);

			// This start point is taken from dresser 1's tool-centre track.
			IPoint dresser1TcpTrackStart2 = programCurveDataDresser1.TcpTrack.First().StartPoint;
			// Finishing uses the radius-centre offsets, roughing the plain offsets, both
			// subtracted.
			IPoint dresser2TcpTrackEnd2 = programCurveDataDresser2.TcpTrack.Last().EndPoint.Translate(new Vector(
																	isRoughing ? -doubleDresser.OffsetX
																				: -doubleDresser.OffsetXRadiusCenter, isRoughing
																					? -GetYOffset(doubleDresser, technologyData)
																					: -GetDoubleDresserOffsetYRadiusCenter(
																						doubleDresser, technologyData), 0));

			Line lineDresser1tcpStart = new Line(
				new Point(dresser1TcpTrackStart2.X, dresser2TcpTrackEnd2.Y, 0), dresser1TcpTrackStart2);

			Line lineDresser1tcpEnde = new Line(dresser2TcpTrackEnd2, lineDresser1tcpStart.StartPoint);

			// Each TCP line carries the index of the matching NC line in dresser 2's NC track.
			TcpTrackLine tcpTrack1Start = new TcpTrackLine(
				programCurveDataDresser2.NcTrack.IndexOf(numPartDresser2Start), 2000,
				double.NaN, lineDresser1tcpEnde);

			TcpTrackLine tcpTrack2End = new TcpTrackLine(
				programCurveDataDresser2.NcTrack.IndexOf(numPartDresser2End), 2000, double.NaN,
				lineDresser1tcpStart);

			programCurveDataDresser2.TcpTrack.Add(tcpTrack1Start);
			programCurveDataDresser2.TcpTrack.Add(tcpTrack2End);
		}

		/// <summary>
		/// Adds the start to dresser2 layout b.
		/// </summary>
		/// <param name="programCurveDataDresser1">The program curve data dresser1.</param>
		/// <param name="programCurveDataDresser2">The program curve data dresser2.</param>
		/// <param name="technologyData">The technology data.</param>
		/// <param name="isRoughing">if set to <c>true</c> the tracks are created for roughing.</param>
		public static void AddStartToDresser2LayoutB(IProgramCurveData programCurveDataDresser1,
			IProgramCurveData programCurveDataDresser2, ProfileWheelTechnologyDataBase technologyData,
			bool isRoughing = false)
		{
			// Mirrored is added when the profile origin is on the left side, as in the layout A
			// builder for dresser 2.
			NcCurveType CreateCurrentCurveType(NcCurveType curveType)
			{
				curveType |= NcCurveType.StartTrack;
				if (technologyData.ProfileOriginOnLeftSide)
				{
					curveType |= NcCurveType.Mirrored;
				}

				return curveType;
			}

			IDoubleDresser doubleDresser = (IDoubleDresser)technologyData.ToolContainer;
			IPoint dresser2TcpTrackStart = programCurveDataDresser2.NcTrack.First().StartPoint;
			// The offsets are added because the move runs from dresser 1's end toward dresser 2's
			// start.
			IPoint dresser1TcpTrackEnd = programCurveDataDresser1.NcTrack.Last().EndPoint.Translate(
				new Vector(doubleDresser.OffsetX, GetYOffset(doubleDresser, technologyData), 0));

			// The corner takes the shifted start's X and the target's Y, so this move goes
			// vertical first, then horizontal.
			Line lineDresser1TcpStart = new Line(
				new Point(dresser1TcpTrackEnd.X, dresser2TcpTrackStart.Y, 0),
				dresser2TcpTrackStart);

			Line lineDresser1TcpEnd = new Line(dresser1TcpTrackEnd, lineDresser1TcpStart.StartPoint);

			// The vertical flag is paired with the line named End, which is the vertical leg.
			NumericalControlLine numPartDresser1Start =
				new NumericalControlLine(-1, CreateCurrentCurveType(NcCurveType.ToolChangeSafetyVertical), -1, double.NaN,
					lineDresser1TcpEnd);

			NumericalControlLine numPartDresser1End =
				new NumericalControlLine(-1, CreateCurrentCurveType(NcCurveType.ToolChangeSafetyHorizontal), -1, double.NaN,
					lineDresser1TcpStart);

			// Appended to dresser 1's NC track, vertical leg first, before the IndexOf lookups
			// below use them.
			programCurveDataDresser1.NcTrack.Add(numPartDresser1Start);
			programCurveDataDresser1.NcTrack.Add(numPartDresser1End);

			IPoint dresser1TcpTrackStart = programCurveDataDresser2.TcpTrack.First().StartPoint;
			// Same roughing versus radius-centre choice, with the offsets added.
			IPoint dresser2TcpTrackEnd = programCurveDataDresser1.TcpTrack.Last().EndPoint.Translate(new Vector(
																isRoughing ? doubleDresser.OffsetX
																			: doubleDresser.OffsetXRadiusCenter, isRoughing
																				? GetYOffset(doubleDresser, technologyData)
																				: GetDoubleDresserOffsetYRadiusCenter(
																					doubleDresser, technologyData), 0));

			Line lineDresser2tcpStart = new Line(
				new Point(dresser2TcpTrackEnd.X, dresser1TcpTrackStart.Y, 0), dresser1TcpTrackStart);

			Line lineDresser2tcpEnde = new Line(dresser2TcpTrackEnd, lineDresser2tcpStart.StartPoint);

			// The indexes point into dresser 1's NC track, where the two NC lines were appended.
			TcpTrackLine tcpTrack1Start = new TcpTrackLine(
				programCurveDataDresser1.NcTrack.IndexOf(numPartDresser1Start), 2000,
				double.NaN, lineDresser2tcpEnde);

			TcpTrackLine tcpTrack2End = new TcpTrackLine(
				programCurveDataDresser1.NcTrack.IndexOf(numPartDresser1End), 2000, double.NaN,
				lineDresser2tcpStart);

			programCurveDataDresser1.TcpTrack.Add(tcpTrack1Start);
			programCurveDataDresser1.TcpTrack.Add(tcpTrack2End);
		}

		/// <summary>
		/// Gets the y offset.
		/// </summary>
		/// <param name="doubleDresser">The double dresser.</param>
		/// <param name="technologyDataBase">The technology data.</param>
		/// <returns></returns>
		private static double GetYOffset(IDoubleDresser doubleDresser,
			ProfileWheelTechnologyDataBase technologyDataBase)
		{
			// The sign of the Y offset follows the dressing direction: with OffsetY 5, Downwards
			// gives 5 and any other direction gives -5. The dresser 1 builders negate the result
			// again.
			return technologyDataBase.GrindingWheel.DressingDirection != 
				Geometry.Common.DressingDirection.Downwards ? (-doubleDresser.OffsetY) : doubleDresser.OffsetY;
		}

		/// <summary>
		/// Gets the double dresser offset yradius center.
		/// </summary>
		/// <param name="doubleDresser">The double dresser.</param>
		/// <param name="technologyDataBase">The technology data.</param>
		/// <returns></returns>
		private static double GetDoubleDresserOffsetYRadiusCenter(IDoubleDresser doubleDresser,
			ProfileWheelTechnologyDataBase technologyDataBase)
		{
			// Applies the same sign rule to the radius-centre Y offset, which only the finishing
			// TCP moves use.
			return technologyDataBase.GrindingWheel.DressingDirection != 
				Geometry.Common.DressingDirection.Downwards ? (-doubleDresser.OffsetYRadiusCenter) : doubleDresser.OffsetYRadiusCenter;
		}

	}
}
