/*
 * Groups twenty-one persistent default settings for profile workpiece technology: five integers,
 * two flags and fourteen doubles. Nothing here creates the PersistentValue instances, and
 * ValueStore's constructor does not build this group, so the property and its members stay null
 * until assigned.
 */
using Nortabex.Annotations;
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    [ExcludedFromCodeAnalysis]
    public class ProfileWorkpieceTechnologyValues
    {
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
        /// A pass count, kept as an int, unlike the feed rates and allowances around it, which are
        /// doubles.
        /// </summary>
        public PersistentValue<int> NumberOfSparkingOutPasses { get; set; }
        public PersistentValue<double> FeedRateSparkingOut { get; set; }
        public PersistentValue<double> FeedRateInfeed { get; set; }
    }
}
