/*
 * Declares removal of tool arcs from profile curves, given the NC curves, a cutting radius and NC
 * indices.
 */
using System.Collections.Generic;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;

namespace Nortabex.ProgramGeneration.Tools
{
    public interface IToolArcsDeleter
    {
        [ExcludedFromCodeAnalysis]
        List<ICurve> DeleteToolArcs(List<ICurve> profileCurves,
            List<ICurve> ncCurves,
            double cuttingRadius,
            List<int> ncIndices);
    }
}
