/*
 * Immutable parameter set for generating an out-of-round grinding program. The program name goes
 * to NcTechnologyData, and every other argument is stored on this type. The only conversion is the
 * rotation direction, which is turned from a counterclockwise flag into a Direction value.
 */
using Nortabex.Annotations;
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.Geometry.Common;

namespace Nortabex.BLACKCAMSolution.Common.Programs.Technologies
{
	[Immutable]
	public class OutOfRoundProgramGenerationData : NcTechnologyData
	{
		/// <summary>
		/// Nothing here validates the arguments, so a zero or negative speed, wheel diameter, lift
		/// value or form deviation passes through unchanged.
		/// </summary>
		public OutOfRoundProgramGenerationData(bool externalGrinding, string programName, 
			double rotationsPerMinute, bool rotationDirectionCcw, ConstFeed constantFeedType, double wheelDiameter, bool behindCenter, 
			bool isToolOffset, double liftValue, bool sharpEdges, bool isCalculateMinWheelDiameter,
			double maximumFormDeviation, bool isCenterHeightErrorCorrection,
			bool isIgnoreInnerCorners, IGrindingWheelContainer grindingWheelContainer,
			ControlUnitType controlUnitType) : base(programName)
		{
			ExternalGrinding = externalGrinding;
			RotationsPerMinute = rotationsPerMinute;
			// true maps to CounterClockWise and false to ClockWise; the raw flag itself is not
			// kept.
			RotationDirection = rotationDirectionCcw ? Direction.CounterClockWise : Direction.ClockWise;
			ConstantFeedType = constantFeedType;
			WheelDiameter = wheelDiameter;
			BehindCenter = behindCenter;
			IsToolOffset = isToolOffset;
			LiftValue = liftValue;
			SharpEdges = sharpEdges;
			IsCalculateMinWheelDiameter = isCalculateMinWheelDiameter;
			MaximumFormDeviation = maximumFormDeviation;
			IsCenterHeightErrorCorrection = isCenterHeightErrorCorrection;
			IsIgnoreInnerCorners = isIgnoreInnerCorners;
			// The wheel container is kept as a reference, so it is shared with the caller rather
			// than copied.
			GrindingWheelContainer = grindingWheelContainer;
			ControlUnitType = controlUnitType;
		}

		public bool ExternalGrinding { get; }
		public double RotationsPerMinute { get; }
		public Direction RotationDirection { get; }  // Sense of rotation grinding wheel (as seen from the +x axis) CW, CCW
		public ConstFeed ConstantFeedType { get; }    //Feed on workpiece 
		public double WheelDiameter { get; }
		public bool BehindCenter { get; }              //false if grinding wheel spindle axle is in front of the workpiece spindle axle or true is behind the W-Spindle
		public bool IsToolOffset { get; }
		public double LiftValue { get; }
		public bool SharpEdges { get; }
		public bool IsCalculateMinWheelDiameter { get; }
		public double MaximumFormDeviation { get; }
		public bool IsCenterHeightErrorCorrection { get; }
		public bool IsIgnoreInnerCorners { get; }
		public IGrindingWheelContainer GrindingWheelContainer { get; }
		public ControlUnitType ControlUnitType { get; }
	}
}
