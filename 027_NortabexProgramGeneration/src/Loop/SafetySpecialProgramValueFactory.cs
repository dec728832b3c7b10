using System;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.SpecialProgramValue;
using Nortabex.Geometry.Core.Enumeration;

namespace Nortabex.ProgramGeneration.Loop
{
	/// <summary>
	/// Class with methods to create a <see cref="SpecialProgramPoint"/> with a constant speed.
	/// </summary>
	public class SafetySpecialProgramValueFactory
	{
		/// <summary>
		/// Tolerance below which a move in x is considered to be none.
		/// </summary>
		private const double MoveTolerance = 1e-6;

		/// <summary>
		/// Tolerance for divisions.
		/// </summary>
		private const double DivisionTolerance = 1e-8;

		/// <summary>
		/// Constructs an new <see cref="SafetySpecialProgramValueFactory"/>.
		/// </summary>
		/// <param name="cuttingRadius">The cutting radius.</param>
		/// <param name="safetyPositionY">The safety position in y.</param>
		public SafetySpecialProgramValueFactory(double cuttingRadius, double safetyPositionY)
		{
			// The safety Y is stored but used only for the base vector length in the tool
			// direction case.
			SafetyPositionY = safetyPositionY;
			CuttingRadius = cuttingRadius;
		}

		/// <summary>
		/// The y coordinate of the safety position.
		/// </summary>
		private double SafetyPositionY { get; }

		/// <summary>
		/// The cutting radius.
		/// </summary>
		private double CuttingRadius { get; }

		/// <summary>
		/// Gets the safety <see cref="SpecialProgramPoint"/> where the velocity factor is constant while moving in a
		/// given direction.
		/// Important: It is assumed, that the normal vector is perpendicular to the z axis (no arc).
		/// </summary>
		/// <returns>Safety <see cref="SpecialProgramPoint"/> where the velocity factor is constant.</returns>
		public SpecialProgramPoint GetSafetySpecialProgramPointInToolDirection(IPoint safetyNcPosition,
			IPoint ncLiftOffPoint, IVector invertedToolDirection)
		{
			// Normalized here because its X and Y are used as unit components when the special
			// program vector is built.
			invertedToolDirection = invertedToolDirection.Normalize();
			var connection = new Vector(ncLiftOffPoint, safetyNcPosition);

			//If the move will be done in tcp direction, the special program mechanism isn't necessary since the different vel factors values are the same anyways.
			if (Math.Abs(connection.X) < MoveTolerance)
				return GetSafetySpecialProgramPoint(ncLiftOffPoint.X);

			// Slope of the NC move in Y over X; held at 0 when X hardly changes, to avoid dividing
			// by near zero.
			var incline = Math.Abs(safetyNcPosition.X - ncLiftOffPoint.X) >
			              DivisionTolerance
				? (safetyNcPosition.Y - ncLiftOffPoint.Y) / (safetyNcPosition.X - ncLiftOffPoint.X)
				: 0;

			// Extends the move line back to Y = 0 to get its crossing with the X axis. A move with
			// no Y change divides by zero here.
			var basePointOnXAxis =
				ncLiftOffPoint.Translate(connection.Multiply(-ncLiftOffPoint.Y / connection.Y));
			return CreateSpecialProgramPoint();

			ISpecialProgramValue GetBaseVectorLength()
			{
				// Finds where the move line reaches SafetyPositionY; its distance to the NC safety
				// point, as a multiple of the cutting radius, scales the unit velocity factor.
				var translationFactor = (SafetyPositionY - ncLiftOffPoint.Y) / connection.Y;
				var tcpPointOnXAxis =
					ncLiftOffPoint.Translate(connection.Multiply(translationFactor));
				return new SpecialProgramValueMultiplication(
					new SpecialProgramDoubleValue(
						Math.Abs(CuttingRadius) > DivisionTolerance
							? tcpPointOnXAxis.Distance(safetyNcPosition) / CuttingRadius
							: 0, false),
					new SpecialProgramMachineValue(NcConstant.UnitVelocityFactor, true));
			}

			SpecialProgramPoint CreateSpecialProgramPoint()
			{
				var baseVectorLength = GetBaseVectorLength();
				// Both components start from the machine Z position, the X one divided by the
				// slope, so the point follows the move line, and add the scaled inverted tool
				// direction.
				return new SpecialProgramPoint(basePointOnXAxis,
					//x coordinate of the vector minus machine corrections
					new SpecialProgramValueAddition(
						new SpecialProgramValueDivision(new SpecialProgramMachineValue(
								NcConstant.SystemMachinePositionZ, false),
							new SpecialProgramDoubleValue(incline, false)),
						new SpecialProgramValueMultiplication(baseVectorLength,
							new SpecialProgramDoubleValue(invertedToolDirection.X, false))),
					//y coordinate of the vector minus machine corrections
					new SpecialProgramValueAddition(
						new SpecialProgramMachineValue(NcConstant.SystemMachinePositionZ, false),
						new SpecialProgramValueMultiplication(baseVectorLength,
							new SpecialProgramDoubleValue(invertedToolDirection.Y, false))));
			}
		}

		/// <summary>
		/// Gets a <see cref="SpecialProgramPoint"/> at the safety position.
		/// </summary>
		/// <param name="xValue">X value of the safety position.</param>
		/// <returns><see cref="SpecialProgramPoint"/> at the safety position with velocity factor 0.</returns>
		public SpecialProgramPoint GetSafetySpecialProgramPoint(double xValue)
		{
			// The point lies on the X axis at the given X; the fixed 0 value and Z plus the unit
			// velocity factor make the velocity factor stay constant for a vertical lift.
			var safetyPoint = new Point(xValue, 0, 0);
			var safetyVelocityFactor =
				new SpecialProgramValueAddition(new SpecialProgramMachineValue(NcConstant.SystemMachinePositionZ, false),
					new SpecialProgramMachineValue(NcConstant.UnitVelocityFactor, false));

			return new SpecialProgramPoint(safetyPoint, new SpecialProgramDoubleValue(0, true), safetyVelocityFactor);
		}
	}
}
