/*
 * Read-only view of profile wheel settings: overtravels, safety position, feed, direction and
 * origin-side flags, wheel width and the master profiling tool.
 */
namespace Nortabex.BLACKCAMSolution.Common.Programs
{
    public interface IProfileWheelTechnologyData
    {
        double OvertravelLeft { get; }
        double OvertravelRight { get; }
        double SafetyPosition { get; }
        double Feed { get; }
        bool FromLeftToRight { get; }
        bool ProfileOriginOnLeftSide { get; }
        double GrindingWheelWidth { get; }
        IProfilingToolBase ProfilingToolMaster { get; }
    }
}
