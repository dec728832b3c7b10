/*
 * Wraps a single profiling tool as the primary tool of an IToolContainer, set once and read-only
 * afterwards.
 */
using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Tools.Profiling.DataClasses
{
    public class SingleDresser : IToolContainer
    {
        public SingleDresser(IProfilingTool primaryDresser)
        {
            PrimaryTool = primaryDresser;
        }

        public IProfilingTool PrimaryTool { get; }
    }
}
