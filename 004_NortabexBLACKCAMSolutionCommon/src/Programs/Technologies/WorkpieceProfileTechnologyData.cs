/*
 * Settings shared by workpiece profile grinding programs: overtravel, safety and safety
 * pre-positions, feed, a relative-program flag, cutting direction and start side, and whether the
 * control unit applies tool radius correction. They also cover external grinding, the base B
 * angle, the wheel edge, the tool diameter and container, and radius-wheel and frontal-grinding
 * flags.
 */
using Nortabex.ProgramGeneration;
using Nortabex.BLACKCAMSolution.Common.Enums;

namespace Nortabex.BLACKCAMSolution.Common.Programs.Technologies
{
	public class WorkpieceProfileTechnologyData : NcTechnologyData
	{
		/// <summary>
		/// Unlike the profile-wheel data, this class is not abstract and derives directly from
		/// NcTechnologyData, so it can be used alone or extended, as the equidistant variant does.
		/// </summary>
		public WorkpieceProfileTechnologyData(double overtravelLeft, double overtravelRight, double safetyPosition,
			double safetyPrePosition, double feed, bool relativeProgram, double cuttingRadius,
			bool fromLeftToRight, bool startPositionOnLeftSide, bool toolRadiusCorrectionByControlUnit,
			bool externalGrinding, double baseBAngle, GrindingWheelEdgeEnum grindingWheelEdge, double toolDiameter, IToolContainer toolContainer, string programName,
			bool isRadiusWheel, bool isFrontalGrinding) : base(programName)
		{
			OvertravelLeft    = overtravelLeft;
			OvertravelRight   = overtravelRight;
			SafetyPosition    = safetyPosition;
			SafetyPrePosition = safetyPrePosition;
			Feed              = feed;
			RelativeProgram   = relativeProgram;
			FromLeftToRight = fromLeftToRight;
			StartPositionOnLeftSide = startPositionOnLeftSide;
			ToolRadiusCorrectionByControlUnit = toolRadiusCorrectionByControlUnit;
			ExternalGrinding = externalGrinding;
			BaseBAngle      = baseBAngle;
			GrindingWheelEdge = grindingWheelEdge;
			CuttingRadius     = cuttingRadius;
			ToolDiameter = toolDiameter;
			// The tool container is kept by reference, so no copy is made.
			ToolContainer = toolContainer;
			IsRadiusWheel = isRadiusWheel;
			IsFrontalGrinding = isFrontalGrinding;
		}

		public double OvertravelLeft { get; }
		public double OvertravelRight { get; }
		public double SafetyPosition { get; }
		public double SafetyPrePosition { get; }
		public double Feed { get; }
		public bool RelativeProgram { get; }
		public bool FromLeftToRight { get; }
		public bool StartPositionOnLeftSide { get; }
		public double CuttingRadius { get; }
		public bool ToolRadiusCorrectionByControlUnit { get; }
		public bool ExternalGrinding { get; }
		public double BaseBAngle { get; }
		public GrindingWheelEdgeEnum GrindingWheelEdge { get; }
		public double ToolDiameter { get; }
		public IToolContainer ToolContainer { get; }
		public bool IsRadiusWheel { get; }
		public bool IsFrontalGrinding { get; }
	}

}
