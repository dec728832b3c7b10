/*
 * Roughing parameters for a profile wheel whose tool has type TTool. Overtravel, safety position,
 * feed, profile origin side and tool go to ProfileWheelTechnologyDataBase. Allowance, infeed
 * amount, infeed feed, the smoothing flag and the smoothing feed stay here as read-only values.
 */
using Nortabex.BLACKCAMSolution.Common.Programs;

namespace Nortabex.ProgramGeneration.TechnologyData
{
	public class ProfileWheelRoughingTechnologyData<TTool>: ProfileWheelTechnologyDataBase<TTool>
    {
        /// <summary>
        /// The base receives its arguments in a different order from these parameters, with
        /// safetyPosition right after the two overtravel values.
        /// </summary>
        public ProfileWheelRoughingTechnologyData(double endAllowance, double infeedAmount, double feed, 
			double feedInfeed, double safetyPosition,
			bool withSmoothing, double overtravelLeft, double overtravelRight, 
			bool profileOriginOnLeftSide, TTool tool, double feedSmoothing)
			: base(
				  overtravelLeft, 
				  overtravelRight, 
				  safetyPosition, 
				  feed,
				  profileOriginOnLeftSide, 
				  tool)
        {
            EndAllowance = endAllowance;
            InfeedAmount = infeedAmount;
            FeedInfeed = feedInfeed;
            WithSmoothing = withSmoothing;
            FeedSmoothing = feedSmoothing;
        }

        public double EndAllowance { get; }
        public double InfeedAmount { get; }
        public double FeedInfeed { get; }
        public bool WithSmoothing { get; }
        public double FeedSmoothing { get; }
    }
}
