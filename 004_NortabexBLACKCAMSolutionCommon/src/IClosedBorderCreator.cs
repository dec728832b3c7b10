/*
 * Contract that builds curve lists from roughing curves and a profiling tool: a closed border, a
 * complemented initial/target profile pair, a profile with an added corner, and a generated
 * initial profile.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;

namespace Nortabex.BLACKCAMSolution.Common
{
    public interface IClosedBorderCreator
    {
        List<ICurve> CreateBorder(IRoughingCurves roughingCurves, IProfilingTool profilingTool);
        (List<ICurve>, List<ICurve>) ComplementInitialProfile(List<ICurve> initialProfile, List<ICurve> targetProfile);
        List<ICurve> AddCorner(List<ICurve> profile);
        List<ICurve> GenerateInitialProfile(List<ICurve> initialProfile, IProfilingTool profilingTool);
    }
}
