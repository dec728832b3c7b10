/*
 * Does nothing for any tool: CheckStatus ignores it, and each method returns its argument
 * unchanged. Roughing therefore keeps the original tool, profile orientation and section order.
 */
namespace Nortabex.ProgramGeneration.Roughing
{
    using System.Collections.Generic;

    using Nortabex.BLACKCAMSolution.Common;
    using Nortabex.Geometry.Common;
    using Nortabex.Geometry.Tools.Roughing;

    public class PrecedenceKeeper : IPrecedenceStrategy
    {
        // do nothing

        public void CheckStatus(IProfilingTool tool)
        {
        }

        public IProfilingTool MirrorTool(IProfilingTool profilingTool)
        {
            return profilingTool;
        }

        public IRoughingCurves MirrorCurves(IRoughingCurves roughingCurves)
        {
            return roughingCurves;
        }

        public List<SectionalHorizontalRoughingLines3D> ReverseMirror(List<SectionalHorizontalRoughingLines3D> parts)
        {
            return parts;
        }
    }
}
