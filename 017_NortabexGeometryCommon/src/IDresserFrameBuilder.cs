/*
 * Frame builder for dressers, with separate curve sets for cutting, roughing contact and
 * parallel-dressing contact.
 */
using System.Collections.Generic;

namespace Nortabex.Geometry.Common
{
    public interface IDresserFrameBuilder : IFrameBuilder
    {
        List<ICurve> GetCuttingFrameCurves();

        List<ICurve> GetContactFrameCurvesForRoughing();

        List<ICurve> GetContactFrameCurvesForParallelDressing();
    }
}
