/*
 * Settings bag of persisted technology defaults for profile workpieces: integer values such as
 * internal/external, edge, technology type and start position, two flags, and doubles for safety,
 * overtravel, feeds and allowances, plus roughing, smoothing and sparking-out values.
 */
using Nortabex.Annotations;
using Nortabex.EvdaRix.Common;

namespace Nortabex.EvdaRix.Persistence.Common.DefaultValues
{
    [ExcludedFromCodeAnalysis]
    public class ProfileWorkpieceTechnologyValues
    {
        /// <summary>
        /// Stored as an int rather than an enum, so the allowed values are set by the code that
        /// reads it.
        /// </summary>
        public PersistentValue<int> InternalExternal { get; set; }

        public PersistentValue<bool> IsToolOffset { get; set; }

        public PersistentValue<bool> IsRelativeProgram { get; set; }

        public PersistentValue<int> Edge { get; set; }

        public PersistentValue<int> TechnologyType { get; set; }

        public PersistentValue<int> StartPosition { get; set; }

        public PersistentValue<double> SafetyX { get; set; }

        public PersistentValue<double> PrePosition { get; set; }

        public PersistentValue<double> OvertravelLeft { get; set; }

        public PersistentValue<double> OvertravelRight { get; set; }

        public PersistentValue<double> Feed { get; set; }

        public PersistentValue<double> StartAllowance { get; set; }

        public PersistentValue<double> EndAllowance { get; set; }

        public PersistentValue<double> SwitchToSmoothingAllowance { get; set; }

        public PersistentValue<double> InfeedAmountRoughing { get; set; }

        public PersistentValue<double> FeedRateRoughing { get; set; }

        public PersistentValue<double> InfeedAmountSmoothing { get; set; }

        public PersistentValue<double> FeedRateSmoothing { get; set; }

        /// <summary>
        /// This is the only int among the pass settings; the rest are doubles.
        /// </summary>
        public PersistentValue<int> NumberOfSparkingOutPasses { get; set; }

        public PersistentValue<double> FeedRateSparkingOut { get; set; }

        public PersistentValue<double> FeedRateInfeed { get; set; }
    }
}
