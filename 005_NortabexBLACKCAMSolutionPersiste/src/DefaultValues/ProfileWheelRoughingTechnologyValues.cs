/*
 * Roughing settings for profile wheel work: smoothing and double-dresser flags, an integer dresser
 * layout, left and right overtravel, feed, infeed amount, infeed feed rate, end allowance and a
 * smoothing feed.
 */
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    public class ProfileWheelRoughingTechnologyValues
    {
        public PersistentValue<bool> IsSmoothing { get; set; }
        /// <summary>
        /// DoubleDresser, DresserLayout, overtravel and Feed also appear in
        /// ProfileWheelTechnologyValues, but neither class inherits from the other, so each keeps
        /// its own values.
        /// </summary>
        public PersistentValue<bool> DoubleDresser { get; set; }
        public PersistentValue<int> DresserLayout { get; set; }
        public PersistentValue<double> OvertravelLeft { get; set; }
        public PersistentValue<double> OvertravelRight { get; set; }
        public PersistentValue<double> Feed { get; set; }
        public PersistentValue<double> InfeedAmount { get; set; }
        public PersistentValue<double> FeedRateInfeed { get; set; }
        public PersistentValue<double> EndAllowance { get; set; }
        public PersistentValue<double> FeedSmoothing { get; set; }
    }
}
