/*
 * Declares creation of a double dresser track replacement from a safety position, an optimized
 * double-dresser profile and the double dresser itself.
 */
using Nortabex.Geometry.Tools.Profiling;
using Nortabex.Geometry.Tools.Profiling.DataClasses;
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.ProgramGeneration.ProfileWheel
{
    public interface IDoubleDresserTrackReplacementsFactory
    {
        DoubleDresserTrackReplacement Create(double safetyPosition,
            OptimizedDoubleDresserProfile optimizedDoubleDresserProfile,
            IDoubleDresser doubleDresser);
    }
}
