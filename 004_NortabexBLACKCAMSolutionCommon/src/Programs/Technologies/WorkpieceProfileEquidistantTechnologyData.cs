/*
 * Extends the workpiece profile settings with the parameters of an equidistant pass-based program.
 * These are start and end allowances, a switch-over value to smoothing, separate infeed amounts
 * for roughing and smoothing, a number of sparking-out passes, and four feed rates.
 */
using Nortabex.ProgramGeneration;
using Nortabex.BLACKCAMSolution.Common.Enums;

namespace Nortabex.BLACKCAMSolution.Common.Programs.Technologies
{
	public class WorkpieceProfileEquidistantTechnologyData : WorkpieceProfileTechnologyData
	{
		/// <summary>
		/// The eighteen arguments from overtravelLeft onward go to WorkpieceProfileTechnologyData
		/// in their original order; the first ten arguments are kept here.
		/// </summary>
		public WorkpieceProfileEquidistantTechnologyData(double startAllowance, double endAllowance, double switchToSmoothing,
			double infeedAmountAmountRoughing, double infeedAmountSmoothing, int numberOfSparkingOutPasses, double feedRateRoughing,
			double feedRateSmoothing, double feedRateInfeed, double feedRateSparkingOut, double overtravelLeft, double overtravelRight,
			double safetyPosition, double safetyPrePosition, double feed, bool relativeProgram, double cuttingRadius, 
			bool fromLeftToRight, bool startPositionOnLeftSide, bool toolRadiusCorrectionByControlUnit, bool externalGrinding,
			double baseBAngle, GrindingWheelEdgeEnum grindingWheelEdge, double toolDiameter, IToolContainer toolContainer, string programName,
			bool isRadiusWheel, bool isFrontalGrinding)
			: base(overtravelLeft, overtravelRight, safetyPosition, safetyPrePosition, feed, relativeProgram,
				cuttingRadius, fromLeftToRight, startPositionOnLeftSide, toolRadiusCorrectionByControlUnit, externalGrinding,
				baseBAngle, grindingWheelEdge, toolDiameter, toolContainer, programName, isRadiusWheel, isFrontalGrinding)
		{
			StartAllowance = startAllowance;
			EndAllowance   = endAllowance;
			SwitchToSmoothing = switchToSmoothing;
			// The parameter spelled infeedAmountAmountRoughing is stored as InfeedAmountRoughing.
			InfeedAmountRoughing = infeedAmountAmountRoughing;
			InfeedAmountSmoothing = infeedAmountSmoothing;
			// The count is stored as given; zero or a negative value is not rejected here.
			NumberOfSparkingOutPasses = numberOfSparkingOutPasses;
			FeedRateRoughing  = feedRateRoughing;
			FeedRateSmoothing = feedRateSmoothing;
			FeedRateInfeed    = feedRateInfeed;
			FeedRateSparkingOut = feedRateSparkingOut;
		}

		public double StartAllowance { get; }
		public double EndAllowance { get; }
		public double SwitchToSmoothing { get; }
		public double InfeedAmountRoughing { get; }
		public double InfeedAmountSmoothing { get; }
		public int NumberOfSparkingOutPasses { get; }
		public double FeedRateRoughing { get; }
		public double FeedRateSmoothing { get; }
		public double FeedRateInfeed { get; }
		public double FeedRateSparkingOut { get; }
	}
}
