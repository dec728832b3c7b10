/*
 * Immutable parameter set for equidistant workpiece profile grinding. It holds start and end
 * allowance, the switch-to-smoothing value, infeed amounts and feed rates for roughing and
 * smoothing, the infeed feed rate, and a sparking-out pass count with its own feed rate. The
 * constructor fixes every value, and none is checked or derived.
 */
namespace Nortabex.ProgramGeneration.TechnologyData
{
    public class WorkpieceProfileEquidistantTechnologyData
    {
        public WorkpieceProfileEquidistantTechnologyData(double startAllowance, double endAllowance, double switchToSmoothing, 
			double infeedAmountAmountRoughing, double infeedAmountSmoothing, int numberOfSparkingOutPasses, double feedRateRoughing, 
			double feedRateSmoothing, double feedRateInfeed, double feedRateSparkingOut)
        {
            StartAllowance = startAllowance;
            EndAllowance = endAllowance;
            SwitchToSmoothing = switchToSmoothing;
            // The constructor parameter infeedAmountAmountRoughing is stored under this property
            // name.
            InfeedAmountRoughing = infeedAmountAmountRoughing;
            InfeedAmountSmoothing = infeedAmountSmoothing;
            NumberOfSparkingOutPasses = numberOfSparkingOutPasses;
            FeedRateRoughing = feedRateRoughing;
            FeedRateSmoothing = feedRateSmoothing;
            FeedRateInfeed = feedRateInfeed;
            FeedRateSparkingOut = feedRateSparkingOut;
        }

        public double StartAllowance { get; }
        public double EndAllowance { get; }
        public double SwitchToSmoothing { get; }
        public double InfeedAmountRoughing { get; }
        public double InfeedAmountSmoothing { get; }
        /// <summary>
        /// The only integer value; all the others are doubles.
        /// </summary>
        public int NumberOfSparkingOutPasses { get; }
        public double FeedRateRoughing { get; }
        public double FeedRateSmoothing { get; }
        public double FeedRateInfeed { get; }
        public double FeedRateSparkingOut { get; }
    }
}
