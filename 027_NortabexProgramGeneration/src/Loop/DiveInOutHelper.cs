using System;
using System.Collections.Generic;
using Nortabex.Geometry;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Tools.Profiling;
using Nortabex.Geometry2D.Tools;

namespace Nortabex.ProgramGeneration.Loop
{
	/// <summary>
	/// Provides helper methods for dive in and dive out curves.
	/// </summary>
	public static class DiveInOutHelper
	{
		/// <summary>
		/// Tolerance for angles and directions.
		/// </summary>
		private const double DirectionTolerance = 1e-8;

		/// <summary>
		/// Tolerance for the cutting radius.
		/// </summary>
		private const double RadiusTolerance = 1e-6;

		/// <summary>
		/// Gets the corner point of two curve tangents.
		/// </summary>
		/// <param name="arc">The <see cref="Arc"/> around which the corner is.</param>
		/// <param name="firstTangentVector">The <see cref="IVector"/> of the first tangent.</param>
		/// <param name="lastTangentVector">The <see cref="IVector"/> of the last tangent.</param>
		/// <returns>The <see cref="IPoint"/> of the corner.</returns>
		public static IPoint GetCornerPoint(Arc arc, IVector firstTangentVector,
			IVector lastTangentVector)
		{
			// Angle tolerance matching the usual OCCC tolerance in radians.
			const double standardOCCCToleranceRadian = 1e-8;
			var angleBetween =
				firstTangentVector.GetIntersectionAngle(lastTangentVector, new Vector(0, 0, 1));

			// Equal tangents give no corner; the point is then one radius beside the center,
			// turned a quarter turn toward the sign of the tangent X.
			if (Math.Abs(angleBetween % (2 * Math.PI)) < standardOCCCToleranceRadian)
				return arc.Center.Translate(firstTangentVector
					.Rotate(new Vector(0, 0, 1), Math.Sign(firstTangentVector.X) * 0.5 * Math.PI).Normalize()
					.Multiply(arc.Radius));

			// Antiparallel tangents would need an infinite tan below, so they are rejected.
			if (Math.Abs(angleBetween % Math.PI) < standardOCCCToleranceRadian)
				throw new InvalidOperationException(
					"Tangents can't be parallel or anti parallels since a corner is necessary.");

			// From the center, go one radius along the normal on the turning side, then radius
			// times tan(half the angle) along the first tangent. Example: radius 5 and a 90 degree
			// turn gives an offset of 5 along the tangent.
			return arc.Center.Translate(firstTangentVector.Normalize().Rotate(new Vector(0, 0, 1),
					(angleBetween > 0 ? -1 : 1) * 0.5 * Math.PI).Multiply(arc.Radius))
				.Translate(firstTangentVector.Normalize().Multiply(arc.Radius *
				                                                   Math.Tan(0.5 * Math.Abs(angleBetween))));
		}

		/// <summary>
		/// Checks if a tool can move on the corresponding TCP track without a collision.
		/// </summary>
		/// <param name="tool">The <see cref="ProfilingTool"/>.</param>
		/// <param name="obstacleCurves">The obstacle to check the track for collisions.</param>
		/// <param name="tcpTrack">The tcp track to check.</param>
		/// <returns>True, if the tool can move on the corresponding TCP track without a collision.</returns>
		public static bool CanMoveOnTcpTrackWithoutCollision(ProfilingTool tool, List<ICurve> obstacleCurves,
			ICurve tcpTrack)
		{
			var currentParameter = tcpTrack.Start;
			var obstacleCurves2D = Curve2DFactory.CreateCurves2D(obstacleCurves);

			// Arcs are sampled finer than lines; both steps are in curve parameter units.
			var stepWidth = tcpTrack is Arc ? 0.05 : 0.2;

			bool IsFreeOfCollision()
			{
				// The start point is always checked, even when the track has zero length; the end
				// point is checked only when a step lands before End.
				do
				{
					var tcpPositionedToolCurves = tool.TranslateToolToLocation(tcpTrack.Point(currentParameter)
						.ToPoint2D());
					currentParameter = currentParameter + stepWidth;
					// Returns false when a collision is found, so a free track yields true,
					// matching the method result.
					if (ToolDoesCollide(tcpPositionedToolCurves))
						return false;
				} while (currentParameter < tcpTrack.End);
				return true;
			}

			bool ToolDoesCollide(List<ICurve2D> toolCurves2D)
			{
				// Intersection tolerance matching the usual OCCC tolerance in millimeters.
				const double standardOCCCToleranceMillimeter = 1e-8;
				foreach (var obstacle in obstacleCurves2D)
				foreach (var toolCurve in toolCurves2D)
					if (new AdvancedIntersection2D(obstacle, toolCurve, false,
						    standardOCCCToleranceMillimeter).IntersectionPoints.Count > 0)
						return true;
				return false;
			}

			return IsFreeOfCollision();
		}

		/// <summary>
		/// Returns true if a dive in or dive out move in tool direction is possible in G41.
		/// </summary>
		/// <param name="tangent">The profile tangent.</param>
		/// <returns>True, if a dive in or dive out move in tool direction is possible.</returns>
		public static bool DiveInOutPossibleG41(IVector tangent)
		{
			return DiveInOutIsPossible(tangent, true);
		}

		/// <summary>
		/// Returns true if a dive in or dive out move in tool direction is possible in G42.
		/// </summary>
		/// <param name="tangent">The profile tangent.</param>
		/// <returns>True, if a dive in or dive out move in tool direction is possible.</returns>
		public static bool DiveInOutPossibleG42(IVector tangent)
		{
			return DiveInOutIsPossible(tangent, false);
		}

		private static bool DiveInOutIsPossible(IVector tangent, bool leftOfCurve)
		{
			var normalToolDirection =
				tangent.Rotate(new Vector(0, 0, 1), (leftOfCurve ? 0.5 : -0.5) * Math.PI);
			// A dive is possible unless the tool normal points in positive Y beyond the tolerance;
			// a zero Y counts as possible.
			return !(normalToolDirection.Y > DirectionTolerance);
		}

		/// <summary>
		/// Generates the vertical tcp track made for collision checks.
		/// </summary>
		/// <param name="tcpLocation">The <see cref="IPoint"/> of the location.</param>
		/// <param name="pointTangentNormal">The <see cref="IPointTangentNormal"/> on the profile.</param>
		/// <param name="tcpSafetyPositionY">The y value of the tcp safety position.</param>
		/// <returns>The <see cref="ICurve"/> of the track.</returns>
		public static ICurve GetVerticalTcpTrackForCollisionTest(IPoint tcpLocation, IPointTangentNormal pointTangentNormal,
			double tcpSafetyPositionY)
		{
			// For a vertical tangent the start moves 0.1 along the negative normal so the check
			// does not begin touching the profile wall.
			var translationValue = Math.Abs(pointTangentNormal.Tangent.X) < DirectionTolerance ? 0.1 : 0;
			
			var tcpStartPoint = tcpLocation.Translate(pointTangentNormal.Normal.Multiply(-translationValue));
			var tcpEndPoint = new Point(tcpStartPoint.X, tcpSafetyPositionY, 0);
			return new Line(tcpStartPoint, tcpEndPoint);
		}

		/// <summary>
		/// Generates the standard vertical tcp track.
		/// </summary>
		/// <param name="tcpLocation">The <see cref="IPoint"/> of the tcp start location.</param>
		/// <param name="tcpSafetyPositionY">The y value of the tcp safety position.</param>
		/// <returns>The <see cref="ICurve"/> of the track.</returns>
		public static ICurve GetStandardVerticalTcpTrack(IPoint tcpLocation, double tcpSafetyPositionY)
		{
			var endPoint = new Point(tcpLocation.X, tcpSafetyPositionY, 0);
			return new Line(tcpLocation, endPoint);
		}

		/// <summary>
		/// Gets the tcp safety point in a certain direction.
		/// </summary>
		/// <param name="tcpLocation">The tcp location.</param>
		/// <param name="direction">The direction to calculate the track for.</param>
		/// <param name="tcpSafetyPositionY">The y value of the tcp safety position.</param>
		/// <returns>The <see cref="IPoint"/> of the tcp safety position.</returns>
		public static IPoint GetSafetyTcpPointInDirection(IPoint tcpLocation, IVector direction,
			double tcpSafetyPositionY)
		{
			// A direction with zero Y divides by zero; the result then holds infinite or NaN
			// coordinates.
			var translationFactor = (tcpSafetyPositionY - tcpLocation.Y) / direction.Y;

			return tcpLocation.Translate(direction.Multiply(translationFactor));
		}

		/// <summary>
		/// Gets the tcp location to a profile contact point.
		/// </summary>
		/// <param name="pointTangentNormal">The <see cref="IPointTangentNormal"/> on the profile curves.</param>
		/// <param name="cuttingRadius">The cutting radius.</param>
		/// <param name="toolLeftOfCurve">True, if the tool is left of the curve.</param>
		/// <returns>The <see cref="IPoint"/> of the tcp location.</returns>
		public static IPoint GetTcpLocationToContactPoint(IPointTangentNormal pointTangentNormal, double cuttingRadius,
			bool toolLeftOfCurve)
		{
			// The TCP is one cutting radius along the normal, on the negative side when the tool
			// is left of the curve.
			return pointTangentNormal.Point.Translate(pointTangentNormal.Normal.Multiply(cuttingRadius * (toolLeftOfCurve ? -1 : 1)));
		}

		/// <summary>
		/// Gets the normalized, inverted <see cref="IVector"/> of the tool direction vector.
		/// </summary>
		/// <param name="toolDirection">The <see cref="IVector"/> defining the tool direction.</param>
		/// <returns>The normalized, inverted <see cref="IVector"/>.</returns>
		public static IVector GetNormalizedInvertedToolDirection(IVector toolDirection)
		{
			return toolDirection.Multiply(-1.0).Normalize();
		}

		/// <summary>
		/// Gets a normalized <see cref="IVector"/> representing the direction from Tcp to NC point.
		/// </summary>
		/// <param name="toolDirection">The <see cref="IVector"/> defining the tool direction.</param>
		/// <param name="toolLeftOfCurve">True, if the tool is left of the curve.</param>
		/// <returns>The normalized <see cref="IVector"/>..</returns>
		public static IVector GetNormalizedToolDirectionTcpToNcVector(IVector toolDirection, bool toolLeftOfCurve)
		{
			var invertedToolDirection = GetNormalizedInvertedToolDirection(toolDirection);
			// A quarter turn the opposite way from the tool side, so left of the curve turns by
			// -90 degrees.
			return invertedToolDirection.Rotate(new Vector(0, 0, 1), (toolLeftOfCurve ? -0.5 : 0.5) * Math.PI);
		}

		/// <summary>
		/// Creates a <see cref="INumericalControlCurve"/> on the tool profile.
		/// </summary>
		/// <param name="startPoint">The <see cref="IPoint"/> of the start.</param>
		/// <param name="endPoint">The <see cref="IPoint"/> of the end.</param>
		/// <returns>A <see cref="INumericalControlCurve"/>.</returns>
		public static INumericalControlCurve GetProfileNumericalCurve(IPoint startPoint, IPoint endPoint)
		{
			return new NumericalControlLine(-1,
				NcCurveType.Profile, -1,
				double.NaN, new Line(startPoint, endPoint));
		}

		/// <summary>
		/// Creates a G0 <see cref="INumericalControlCurve"/> for the lift off up to the safety position.
		/// </summary>
		/// <param name="startPoint">The <see cref="IPoint"/> of the start.</param>
		/// <param name="endPoint">The <see cref="IPoint"/> of the end.</param>
		/// <param name="liftOffFeed">The feed defining the movement speed at lift off in meter per second</param>
		/// <returns>A <see cref="INumericalControlCurve"/>.</returns>
		public static INumericalControlCurve GetLiftUpNumericalCurve(IPoint startPoint, IPoint endPoint,
			double liftOffFeed)
		{
			return new NumericalControlLine(-1,
				NcCurveType.LiftUp, liftOffFeed,
				double.NaN, new Line(startPoint, endPoint));
		}

		/// <summary>
		/// Creates a G0 <see cref="INumericalControlCurve"/>.
		/// </summary>
		/// <param name="startPoint">The <see cref="IPoint"/> of the start.</param>
		/// <param name="endPoint">The <see cref="IPoint"/> of the end.</param>
		/// <param name="specialEndPoint">The potential <see cref="ISpecialProgramPoint"/> where a storing mechanism
		/// is added</param>
		/// <returns>A <see cref="INumericalControlCurve"/>.</returns>
		public static INumericalControlCurve GetG0NumericalCurve(IPoint startPoint, IPoint endPoint,
			ISpecialProgramPoint specialEndPoint)
		{
			return new NumericalControlLine(-1, NcCurveType.G0,
				-1, double.NaN,
				new Line(startPoint, endPoint))
			{SpecialEndPoint = specialEndPoint};
		}

		/// <summary>
		/// Checks, if <paramref name="invertedToolDirection"/> and <paramref name="profileTangent"/> have the same
		/// direction.
		/// </summary>
		/// <param name="invertedToolDirection">The <see cref="IVector"/> defining the inverted tool direction.</param>
		/// <param name="profileTangent">The <see cref="IVector"/> defining the tangent.</param>
		/// <param name="cuttingRadius">The cutting radius.</param>
		/// <returns>True, if <paramref name="invertedToolDirection"/> and <paramref name="profileTangent"/> have the same
		/// direction.</returns>
		public static bool HasCornerPointInToolDirection(IVector invertedToolDirection, IVector profileTangent,
			double cuttingRadius)
		{
			// A near-zero radius counts as a match whatever the vectors, since the corner then
			// shrinks to the point.
			return Math.Abs(invertedToolDirection.GetIntersectionAngle(profileTangent)) <
			       DirectionTolerance || Math.Abs(cuttingRadius) < RadiusTolerance;
		}
	}
}
