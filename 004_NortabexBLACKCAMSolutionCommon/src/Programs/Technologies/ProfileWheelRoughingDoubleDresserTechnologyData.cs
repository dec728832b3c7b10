/*
 * Roughing settings for a profile wheel with a double dresser. All arguments go to the roughing
 * base unchanged, and the dresser is stored again under a hiding property typed as IDoubleDresser.
 */
using Nortabex.Geometry.Common;

namespace Nortabex.BLACKCAMSolution.Common.Programs.Technologies
{
	public class ProfileWheelRoughingDoubleDresserTechnologyData :
		ProfileWheelRoughingTechnologyData,
		IDoubleDresserTechnologyData
	{
		
		public ProfileWheelRoughingDoubleDresserTechnologyData(double endAllowance, double infeedAmount, double feed,
			double feedInfeed, double safetyPosition, bool withSmoothing, double overtravelLeft, double overtravelRight,
			bool profileOriginOnLeftSide, IDoubleDresser toolContainer, double feedSmoothing,
			string programName, IGrindingWheelContainer grindingWheel, DressingDirection dressingDirection) :
			base(endAllowance, infeedAmount, feed, feedInfeed, safetyPosition, withSmoothing, overtravelLeft,
				overtravelRight, profileOriginOnLeftSide, toolContainer, feedSmoothing,
				programName, grindingWheel, dressingDirection)
		{
			ToolContainer = toolContainer;
		}

		/// <summary>
		/// This property is reached only through this type; a base-typed reference returns the same
		/// object typed as IToolContainer.
		/// </summary>
		public new IDoubleDresser ToolContainer { get; }
	}
}
