/*
 * Frame builder that also yields the curves of the cutting frame.
 */
using System.Collections.Generic;

namespace Nortabex.Geometry.Common
{
    public interface IGrindingToolFrameBuilder : IFrameBuilder
    {
        List<ICurve> GetCuttingFrameCurves();
    }
}
