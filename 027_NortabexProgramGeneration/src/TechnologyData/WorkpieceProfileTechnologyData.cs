/*
 * Immutable implementation of IWorkpieceProfileTechnologyData holding thirteen grinding settings.
 * They cover overtravel on both sides, safety and pre-safety positions, feed, cutting radius,
 * travel direction and start side. They also cover whether the control unit applies tool radius
 * correction, external grinding, base B angle, grinding wheel edge and tool diameter. Values are
 * stored exactly as passed.
 */
using Nortabex.BLACKCAMSolution.Common.Programs;

namespace Nortabex.ProgramGeneration.TechnologyData
{
    public class WorkpieceProfileTechnologyData : IWorkpieceProfileTechnologyData
	{
		/// <summary>
		/// Parameters are positional, and cuttingRadius comes before fromLeftToRight here, unlike
		/// the property order below, so callers must follow this list.
		/// </summary>
		public WorkpieceProfileTechnologyData(double overtravelLeft, double overtravelRight, double safetyPosition,
			double safetyPrePosition, double feed, double cuttingRadius, bool fromLeftToRight, bool startPositionOnLeftSide,
			bool toolRadiusCorrectionByControlUnit, bool externalGrinding, double baseBAngle, GrindingWheelEdgeEnum grindingWheelEdge,
			double toolDiameter)
		{
			OvertravelLeft = overtravelLeft;
			OvertravelRight = overtravelRight;
			SafetyPosition = safetyPosition;
			SafetyPrePosition = safetyPrePosition;
			Feed = feed;
			CuttingRadius = cuttingRadius;
			FromLeftToRight = fromLeftToRight;
			StartPositionOnLeftSide = startPositionOnLeftSide;
			ToolRadiusCorrectionByControlUnit = toolRadiusCorrectionByControlUnit;
			ExternalGrinding = externalGrinding;
			BaseBAngle = baseBAngle;
			GrindingWheelEdge = grindingWheelEdge;
			ToolDiameter = toolDiameter;
		}

		public double OvertravelLeft { get; }
		public double OvertravelRight { get; }
		public double SafetyPosition { get; }
		public double SafetyPrePosition { get; }
		public double Feed { get; }
		public bool FromLeftToRight { get; }
		public bool StartPositionOnLeftSide { get; }
		public double CuttingRadius { get; }
		public bool ToolRadiusCorrectionByControlUnit { get; }
		public bool ExternalGrinding { get; }
		public double BaseBAngle { get; }
		public GrindingWheelEdgeEnum GrindingWheelEdge { get; }
		public double ToolDiameter { get; }
	}
}
