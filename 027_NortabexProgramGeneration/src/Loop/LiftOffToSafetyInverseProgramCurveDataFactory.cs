using System;
using System.Linq;
using Nortabex.Geometry;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Classes.SpecialProgramValue;
using Nortabex.Geometry.Core.Enumeration;
using Nortabex.ProgramGeneration.ProfileWheel;

namespace Nortabex.ProgramGeneration.Loop
{
	/// <summary>
	/// Contains factory methods for <see cref="InverseProgramCurveData"/> used for lift offs near safety positions.
	/// This class assumes that the new track starts where the previous one ended.
	/// </summary>
	public class LiftOffToSafetyInverseProgramCurveDataFactory
	{
		/// <summary>
		/// Tolerance for the x component of the tool direction.
		/// </summary>
		private const double ToolDirectionTolerance = 0.0001;

		/// <summary>
		/// Tolerance for the cutting radius.
		/// </summary>
		private const double RadiusTolerance = 1e-6;

		/// <summary>
		/// Constructs new <see cref="LiftOffToSafetyInverseProgramCurveDataFactory"/>.
		/// </summary>
		/// <param name="liftOffData">The <see cref="LiftOffData"/>.</param>
		public LiftOffToSafetyInverseProgramCurveDataFactory(LiftOffData liftOffData)
		{
			LiftOffData = liftOffData;
			SafetySpecialProgramValueFactory = new SafetySpecialProgramValueFactory(LiftOffData.CuttingRadius,
				LiftOffData.SafetyPositionY);
		}

		/// <summary>
		/// The <see cref="LiftOffData"/>.
		/// </summary>
		private LiftOffData LiftOffData { get; }

		/// <summary>
		/// Radius of the cutting tool.
		/// </summary>
		private double CuttingRadius => LiftOffData.CuttingRadius;

		/// <summary>
		/// The normalized, inverted <see cref="IVector"/> of the tool direction.
		/// </summary>
		private IVector NormalizedInvertedToolDirection => LiftOffData.NormalizedInvertedToolDirection;

		/// <summary>
		/// <see cref="IVector"/> defining the tool direction.
		/// </summary>
		private IVector ToolDirection => LiftOffData.ToolDirection;

		/// <summary>
		/// The <see cref="SafetySpecialProgramValueFactory"/>.
		/// </summary>
		private SafetySpecialProgramValueFactory SafetySpecialProgramValueFactory { get; }

		/// <summary>
		/// Adds a track at lift off up to the safety position vertical up.
		/// </summary>
		/// <param name="inverseProgramCurveData">The <see cref="InverseProgramCurveData"/>.</param>
		/// <returns>The <paramref name="inverseProgramCurveData"/>.</returns>
		public InverseProgramCurveData AddLiftOffToSafetyPositionTrackVertical(
			InverseProgramCurveData inverseProgramCurveData)
		{
			// The TCP segment is added before its NC curve so that Count - 1 below indexes the new
			// vertical TCP line as the one matching the new NC curve.
			AddTcpTrack();
			AddNcCurves();
			inverseProgramCurveData.NcCurveCorrespondingTcpTrackCurveIndex.Add(inverseProgramCurveData.TcpTrack.Count - 1);

			return inverseProgramCurveData;

			void AddTcpTrack()
			{
				inverseProgramCurveData.TcpTrack.Add(new ContourLine(
					(Line)DiveInOutHelper.GetStandardVerticalTcpTrack(inverseProgramCurveData.TcpTrack.Last().EndPoint,
						LiftOffData.TcpSafetyPositionY)));
			}

			void AddNcCurves()
			{
				// The NC point keeps its own X; only Y goes to the TCP safety height, so the NC
				// and TCP moves are both straight up.
				var ncPoint = inverseProgramCurveData.NumericalControlCurves.Last().EndPoint;
				var safetyPosition = new Point(ncPoint.X, LiftOffData.TcpSafetyPositionY, 0);
				inverseProgramCurveData.NumericalControlCurves.Add(DiveInOutHelper.GetG0NumericalCurve(ncPoint,
					safetyPosition, SafetySpecialProgramValueFactory.GetSafetySpecialProgramPoint(ncPoint.X)));
			}
		}

		/// <summary>
		/// Adds a track at the lift off up to the safety position in tool direction.
		/// </summary>
		/// <param name="inverseProgramCurveData">The <see cref="InverseProgramCurveData"/>.</param>
		/// <returns>The <paramref name="inverseProgramCurveData"/>.</returns>
		public InverseProgramCurveData AddLiftOffToSafetyPositionTrackInToolDirection(
			InverseProgramCurveData inverseProgramCurveData)
		{
			// Relies on the new track starting where the last TCP segment ended; an empty TcpTrack
			// throws here.
			var liftOffPoint = inverseProgramCurveData.TcpTrack.Last().EndPoint;
			var tcpSafetyPosition = DiveInOutHelper.GetSafetyTcpPointInDirection(liftOffPoint,
				NormalizedInvertedToolDirection, LiftOffData.TcpSafetyPositionY);

			// When the straight move along the tool axis would end beyond a safe X limit, the move
			// is split into a move along the axis up to the limit, then a vertical move.
			return DoInToolDirectionThenVertical(tcpSafetyPosition)
				? AddLiftOffToSafetyPositionTrackInToolDirectionThenVertical(inverseProgramCurveData,
					LiftOffData.ToolLeftOfCurve)
				: CreateInverseProgramCurveData();

			InverseProgramCurveData CreateInverseProgramCurveData()
			{
				AddTcpTrack();
				AddNcCurves();
				inverseProgramCurveData.NcCurveCorrespondingTcpTrackCurveIndex.Add(inverseProgramCurveData
					.TcpTrack.Count - 1);

				return inverseProgramCurveData;
			}

			void AddTcpTrack()
			{
				// -1 and NaN are passed the same way the NC helpers pass them for curves that
				// carry no profile index or value.
				inverseProgramCurveData.TcpTrack.Add(new ContourLine(-1, double.NaN,
					new Line(liftOffPoint, tcpSafetyPosition)));
			}

			void AddNcCurves()
			{
				var endPoint = inverseProgramCurveData.NumericalControlCurves.Last().EndPoint;
				// The NC safety point sits one cutting radius from the TCP point, perpendicular to
				// the tool direction, on the side given by ToolLeftOfCurve.
				var ncSafetyPosition =
					tcpSafetyPosition.Translate(DiveInOutHelper.GetNormalizedToolDirectionTcpToNcVector(
							ToolDirection, LiftOffData.ToolLeftOfCurve)
						.Multiply(CuttingRadius));

				inverseProgramCurveData.NumericalControlCurves.Add(DiveInOutHelper.GetG0NumericalCurve(endPoint,
					ncSafetyPosition, SafetySpecialProgramValueFactory
						.GetSafetySpecialProgramPointInToolDirection(ncSafetyPosition, endPoint,
							NormalizedInvertedToolDirection)));
			}
		}

		/// <summary>
		/// Checks if a lift off to safety movement is in tool direction, then vertical.
		/// </summary>
		/// <param name="tcpSafetyPosition">The <see cref="IPoint"/> of the tcp safety position.</param>
		/// <returns>True, if a movement in tool direction then vertical is required.</returns>
		public bool DoInToolDirectionThenVertical(IPoint tcpSafetyPosition)
		{
			// The extra 1 beyond the cutting radius keeps the X limit test from switching on
			// points just at the edge.
			var checkOffset = CuttingRadius + 1;

			// A tool direction with almost no X component lifts almost vertically, so it never
			// needs the split move.
			if (Math.Abs(ToolDirection.X) > ToolDirectionTolerance)
			{
				// Different signs mean the lift heads toward the origin side; only then can the
				// safety point still be inside the limits. With matching signs the split move is
				// always used.
				if (Math.Sign(ToolDirection.X) != Math.Sign(tcpSafetyPosition.X))
				{
					return ToolDirection.X > ToolDirectionTolerance &&
					       tcpSafetyPosition.X < LiftOffData.MinimumXSafety - checkOffset
					       || ToolDirection.X < -ToolDirectionTolerance &&
					       tcpSafetyPosition.X > LiftOffData.MaximumXSafety + checkOffset;
				}

				return true;
			}

			return false;
		}

		#region Private methods

		private InverseProgramCurveData AddLiftOffToSafetyPositionTrackInToolDirectionThenVertical(
			InverseProgramCurveData inverseProgramCurveData,
			bool toolLeftOfCurve)
		{
			// The corner is inner when a positive X tool direction agrees with the tool being left
			// of the curve (or a negative one with right); otherwise the NC path needs an outer
			// corner arc on the TCP side.
			if (ToolDirection.X > ToolDirectionTolerance == toolLeftOfCurve)
			{
				AddTrackWithInnerNcCorner(inverseProgramCurveData);
			}
			else
			{
				AddTrackWithOuterNcCorner(inverseProgramCurveData, toolLeftOfCurve);
			}

			// Both corner variants end at the point where the tool crosses the X limit, and the
			// vertical lift is appended from there.
			return AddLiftOffToSafetyPositionTrackVertical(inverseProgramCurveData);
		}

		private void AddTrackWithInnerNcCorner(InverseProgramCurveData inverseProgramCurveData)
		{
			var tcpLiftOffPoint = inverseProgramCurveData.TcpTrack.Last().EndPoint;
			var changingTcpTrackPoint = GetTcpChangingPoint(tcpLiftOffPoint);

			AddTcpTrack();
			AddNcCurves();
			inverseProgramCurveData.NcCurveCorrespondingTcpTrackCurveIndex.Add(inverseProgramCurveData.TcpTrack.Count -
			                                                                   1);

			void AddTcpTrack()
			{
				inverseProgramCurveData.TcpTrack.Add(new ContourLine(new Line(tcpLiftOffPoint,
					changingTcpTrackPoint)));
			}

			void AddNcCurves()
			{
				var endPoint = inverseProgramCurveData.NumericalControlCurves.Last().EndPoint;
				// The NC corner lies where the offset paths along the inverted tool direction and
				// straight up (0, -1, 0 as the second tangent) meet around the changing TCP point.
				var ncChangingPoint = DiveInOutHelper.GetCornerPoint(
					new Arc(new Axis(changingTcpTrackPoint), CuttingRadius),
					NormalizedInvertedToolDirection, new Vector(0, -1, 0));
				// No special program point here; only the final vertical move carries one.
				inverseProgramCurveData.NumericalControlCurves.Add(DiveInOutHelper.GetG0NumericalCurve(endPoint,
					ncChangingPoint, null));
			}
		}

		/// <summary>
		/// Gets a <see cref="IPoint"/> where the NC will only change in z.
		/// </summary>
		/// <param name="tcpLocation">The <see cref="IPoint"/> of the tcp location.</param>
		/// <returns>A<see cref="IPoint"/> where the NC will only change in tool direction.</returns>
		private IPoint GetTcpChangingPoint(IPoint tcpLocation)
		{
			// Solves for the length along the inverted tool direction that brings X to the limit
			// minus or plus one radius. Example: limit -50, radius 5, X -20, direction X -0.6
			// gives (-55 - -20) / -0.6 = 58.33. A zero direction X would divide by zero; callers
			// reach this only when |X| exceeds ToolDirectionTolerance.
			var translationLength =
				((ToolDirection.X > ToolDirectionTolerance
					 ? LiftOffData.MinimumXSafety - CuttingRadius
					 : LiftOffData.MaximumXSafety + CuttingRadius) -
				 tcpLocation.X) / NormalizedInvertedToolDirection.X;

			return tcpLocation.Translate(NormalizedInvertedToolDirection.Multiply(translationLength));
		}

		private void AddTrackWithOuterNcCorner(InverseProgramCurveData inverseProgramCurveData,
			bool toolLeftOfCurve)
		{
			var tcpLiftOffPoint = inverseProgramCurveData.TcpTrack.Last().EndPoint;
			var ncLiftOffPoint = inverseProgramCurveData.NumericalControlCurves.Last().EndPoint;
			var ncChangingPoint = GetNcChangingPoint(ncLiftOffPoint);
			// The vector from NC to TCP is the tool direction turned a quarter turn about Z and
			// scaled to the radius, so the TCP line runs parallel to the NC line.
			var ncToTcp = ToolDirection.Rotate(new Vector(0, 0, 1), (toolLeftOfCurve ? -0.5 : 0.5) * Math.PI)
				.Normalize().Multiply(CuttingRadius);

			AddTcpTrack();
			AddNcCurves();
			// Count - 2 points at the straight TCP line, not the arc, because the arc may also
			// have been appended and both belong to the single NC line added here.
			inverseProgramCurveData.NcCurveCorrespondingTcpTrackCurveIndex.Add(inverseProgramCurveData
				.TcpTrack.Count - 2);

			void AddTcpTrack()
			{
				var ncChangingPointWithTcpOffset = ncChangingPoint.Translate(ncToTcp);
				var multiplier = toolLeftOfCurve ? 1 : -1;
				// The arc ends one radius left or right of the NC changing point, level with it,
				// which is where the vertical TCP track starts.
				var tcpStartPoint = new Point(ncChangingPoint.X + CuttingRadius * multiplier, ncChangingPoint.Y, 0);

				inverseProgramCurveData.TcpTrack.Add(new ContourLine(new Line(tcpLiftOffPoint,
					ncChangingPointWithTcpOffset)));

				// With a radius near zero the arc would degenerate, so only the straight line is
				// kept.
				if (Math.Abs(CuttingRadius) > RadiusTolerance)
				{
					// For a tool left of the curve the arc is built the other way round and
					// reversed so it still runs from the line's end to tcpStartPoint.
					Arc arc = toolLeftOfCurve
						? (Arc)new Arc(new Axis(ncChangingPoint), CuttingRadius, tcpStartPoint,
							ncChangingPointWithTcpOffset).Reverse()
						: new Arc(new Axis(ncChangingPoint), CuttingRadius, ncChangingPointWithTcpOffset,
							tcpStartPoint);
					inverseProgramCurveData.TcpTrack.Add(new ContourArc(arc));
				}
			}

			void AddNcCurves()
			{
				inverseProgramCurveData.NumericalControlCurves.Add(DiveInOutHelper.GetG0NumericalCurve(
					ncLiftOffPoint,
					ncChangingPoint, null));
			}
		}

		private IPoint GetNcChangingPoint(IPoint ncLocation)
		{
			// Same formula as GetTcpChangingPoint, applied to the NC point, so the NC path itself
			// reaches the X limit.
			var translationLength =
				((ToolDirection.X > ToolDirectionTolerance
					 ? LiftOffData.MinimumXSafety - CuttingRadius
					 : LiftOffData.MaximumXSafety + CuttingRadius) -
				 ncLocation.X) / NormalizedInvertedToolDirection.X;

			return ncLocation.Translate(NormalizedInvertedToolDirection.Multiply(translationLength));
		}

		#endregion
	}
}
