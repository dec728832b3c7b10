/*
 * Roughing technology data that adds two profiling tools, called master and slave, and an angle to
 * the settings of ProfileWheelRoughingTechnologyData, all set once in the constructor and exposed
 * read-only.
 */
using Nortabex.BLACKCAMSolution.Common.Programs;


namespace Nortabex.ProgramGeneration.TechnologyData
{
    public class ProfileWheelRoughingDoubleDresserTechnologyData : ProfileWheelRoughingTechnologyData
    {
        /// <summary>
        /// Every parameter except the two tools and the angle goes unchanged to the base
        /// constructor, in the same order.
        /// </summary>
        public ProfileWheelRoughingDoubleDresserTechnologyData(
            IProfilingToolBase profilingToolMaster,
            IProfilingToolBase profilingToolSlave,
            double endAllowance,
            double infeedAmount,
            double feed,
            double feedInfeed,
            double safetyDistance,
            bool withSmoothing,
            double overtravelLeft,
            double overtravelRight,
            bool profileOriginOnLeftSide,
            double angle)
            : base(
                endAllowance,
                infeedAmount,
                feed,
                feedInfeed,
                safetyDistance,
                withSmoothing,
                overtravelLeft,
                overtravelRight,
                profileOriginOnLeftSide)
        {
            ProfilingToolMaster = profilingToolMaster;
            ProfilingToolSlave = profilingToolSlave;
            Angle = angle;
        }

        /// <summary>
        /// Master and slave are stored as given; no null check is done here.
        /// </summary>
        public IProfilingToolBase ProfilingToolMaster { get; }

        public IProfilingToolBase ProfilingToolSlave { get; }

        public double Angle { get; }
    }
}
