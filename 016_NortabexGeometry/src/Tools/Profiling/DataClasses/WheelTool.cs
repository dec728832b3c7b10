/*
 * Holds one profiling tool as the primary tool of an IToolContainer, fixed at construction.
 */
using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Tools.Profiling.DataClasses
{
    public class WheelTool : IToolContainer
    {
        public WheelTool(IProfilingTool primaryTool)
        {
            PrimaryTool = primaryTool;
        }

        public IProfilingTool PrimaryTool { get; }
    }
}
