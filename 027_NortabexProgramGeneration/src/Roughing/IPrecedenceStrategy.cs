/*
 * Declares a strategy that checks a tool's status, mirrors tools and roughing curves, and mirrors
 * back sectional horizontal roughing line parts.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Tools.Roughing;

namespace Nortabex.ProgramGeneration.Roughing
{
    public interface IPrecedenceStrategy
    {
        void CheckStatus(IProfilingTool tool);
        IProfilingTool MirrorTool(IProfilingTool profilingTool);
        IRoughingCurves MirrorCurves(IRoughingCurves roughingCurves);
        List<SectionalHorizontalRoughingLines3D> ReverseMirror(List<SectionalHorizontalRoughingLines3D> parts);
    }
}
