/*
 * Holds profile-wheel technology data for a tool typed as IDoubleDresser. It adds one flag to the
 * generic profile-wheel data, and every other value flows through the base constructor chain.
 */
namespace Nortabex.BLACKCAMSolution.Common
{
    using Nortabex.BLACKCAMSolution.Common.Programs;



    public class ProfileWheelDoubleDresserTechnologyData : ProfileWheelTechnologyData<IDoubleDresser>
    {
        /// <summary>
        /// All arguments except isDoubleProcessing go to the base constructor unchanged; the flag
        /// is stored only here.
        /// </summary>
        public ProfileWheelDoubleDresserTechnologyData(
            bool isDoubleProcessing,
            double overtravelLeft,
            double overtravelRight,
            double safetyPosition,
            double feed,
            bool fromLeftToRight,
            bool profileOriginOnLeftSide,
            double grindingWheelWidth,
            IDoubleDresser tool)
            : base(overtravelLeft, overtravelRight, safetyPosition, feed, fromLeftToRight, profileOriginOnLeftSide, grindingWheelWidth, tool)
        {
            this.IsDoubleProcessing = isDoubleProcessing;
        }



        /// <summary>
        /// Set once in the constructor and read-only afterwards.
        /// </summary>
        public bool IsDoubleProcessing { get; }
    }
}
