/*
 * Holds default technology settings as PersistentValue properties (two flags, one integer layout
 * and six doubles), each set on its own, with no logic tying them together.
 */
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    public class ProfileWheelPurgeTechnologyValues
    {
        public PersistentValue<bool> IsSmoothing { get; set; }

        //Set true, iff dresser object 'double-sided'
        public PersistentValue<bool> DoubleDresser { get; set; }

        /// <summary>
        /// Kept as a plain int, so this class checks no range.
        /// </summary>
        public PersistentValue<int> DresserLayout { get; set; }

        /// <summary>
        /// Left and right overtravel are stored separately, so they can differ.
        /// </summary>
        public PersistentValue<double> OvertravelLeft { get; set; }

        public PersistentValue<double> OvertravelRight { get; set; }

        public PersistentValue<double> Feed { get; set; }

        public PersistentValue<double> InfeedAmount { get; set; }

        public PersistentValue<double> FeedRateInfeed { get; set; }

        public PersistentValue<double> EndAllowance { get; set; }
    }
}
