/*
 * Roughing parameters for profile-wheel programs: end allowance, infeed amount and infeed feed,
 * optional smoothing with its own feed, and the dressing direction. These sit on top of the shared
 * profile-wheel data.
 */
using Nortabex.Geometry.Common;

namespace Nortabex.BLACKCAMSolution.Common.Programs.Technologies
{
	public class ProfileWheelRoughingTechnologyData : ProfileWheelTechnologyDataBase
	{
		/// <summary>
		/// feed goes to the base as the general feed, while feedInfeed and feedSmoothing are kept
		/// here as separate rates. feedSmoothing is stored even when withSmoothing is false.
		/// </summary>
		public ProfileWheelRoughingTechnologyData(double endAllowance, double infeedAmount, double feed,
			double feedInfeed,
			double safetyPosition, bool withSmoothing, double overtravelLeft, double overtravelRight, bool profileOriginOnLeftSide,
			IToolContainer toolContainer, double feedSmoothing, string programName,
			IGrindingWheelContainer grindingWheel, DressingDirection dressingDirection)
			: base(overtravelLeft, overtravelRight, safetyPosition, feed, profileOriginOnLeftSide, toolContainer, programName,
				grindingWheel)
		{
			EndAllowance     = endAllowance;
			InfeedAmount     = infeedAmount;
			FeedInfeed       = feedInfeed;
			WithSmoothing    = withSmoothing;
			FeedSmoothing    = feedSmoothing;
			DressingDirection = dressingDirection;
		}

		public double EndAllowance { get; }
		public double InfeedAmount { get; }
		public double FeedInfeed { get; }
		public bool WithSmoothing { get; }
		public double FeedSmoothing { get; }
		public DressingDirection DressingDirection { get; }
	}
}
