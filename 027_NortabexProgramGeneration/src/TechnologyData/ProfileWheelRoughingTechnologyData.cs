/*
 * Immutable roughing parameters for a profile wheel, set once through the constructor and read
 * through get-only properties. The generic class of the same name in this namespace also carries a
 * tool and hands overtravel, safety and feed values to its base. This class stores every value
 * itself.
 */
namespace Nortabex.ProgramGeneration.TechnologyData
{
    public class ProfileWheelRoughingTechnologyData
    {
        /// <summary>
        /// Arguments are assigned by position, so callers must follow this parameter order, which
        /// differs from the order of the properties below.
        /// </summary>
        public ProfileWheelRoughingTechnologyData(
            double endAllowance,
            double infeedAmount,
            double feed,
            double feedInfeed,
            double safetyDistance,
            bool withSmoothing,
            double overtravelLeft,
            double overtravelRight,
            bool profileOriginOnLeftSide)
        {
            EndAllowance = endAllowance;
            InfeedAmount = infeedAmount;
            Feed = feed;
            FeedInfeed = feedInfeed;
            SafetyDistance = safetyDistance;
            WithSmoothing = withSmoothing;
            OvertravelLeft = overtravelLeft;
            OvertravelRight = overtravelRight;
            ProfileOriginOnLeftSide = profileOriginOnLeftSide;
		}

        public bool ProfileOriginOnLeftSide { get; }

        public double EndAllowance { get; }

        public double InfeedAmount { get; }

        public double FeedInfeed { get; }

        public double SafetyDistance { get; }

        public bool WithSmoothing { get; }

        public double Feed { get; }

        public double OvertravelLeft { get; }

        public double OvertravelRight { get; }
    }
}
