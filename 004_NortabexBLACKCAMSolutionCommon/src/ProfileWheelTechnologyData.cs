/*
 * Abstract, immutable base for profile wheel technology data: the constructor assigns each
 * argument to a get-only property, so the values are fixed once an instance is built and derived
 * types can only add to them.
 */
using Nortabex.BLACKCAMSolution.Common.Programs;

namespace Nortabex.BLACKCAMSolution.Common
{
    public abstract class ProfileWheelTechnologyData : IProfileWheelTechnologyData
    {
        /// <summary>
        /// No argument is checked, so negative overtravel, zero feed or a null profilingTool pass
        /// through unchanged; profilingTool is exposed as ProfilingToolMaster.
        /// </summary>
        public ProfileWheelTechnologyData(double overtravelLeft, double overtravelRight, double safetyPosition, double feed,
            bool fromLeftToRight, bool profileOriginOnLeftSide, double grindingWheelWidth, IProfilingToolBase profilingTool)
        {
            this.OvertravelLeft = overtravelLeft;
            this.OvertravelRight = overtravelRight;
            this.SafetyPosition = safetyPosition;
            this.Feed = feed;
            this.FromLeftToRight = fromLeftToRight;
            this.ProfileOriginOnLeftSide = profileOriginOnLeftSide;
            this.GrindingWheelWidth = grindingWheelWidth;
            this.ProfilingToolMaster = profilingTool;
        }

        public double OvertravelLeft { get; }
        public double OvertravelRight { get; }
        public double SafetyPosition { get; }
        public double Feed { get; }
        public bool FromLeftToRight { get; }
        public bool ProfileOriginOnLeftSide { get; }
        public double GrindingWheelWidth { get; }
        public IProfilingToolBase ProfilingToolMaster { get; }
    }
}
