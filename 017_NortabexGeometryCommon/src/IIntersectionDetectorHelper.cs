/*
 * Helper for intersection detection. It takes two curves with a pair of points and returns curves,
 * and it turns big arcs into lines depending on a factor.
 */
using System.Collections.Generic;

namespace Nortabex.Geometry.Common
{
    public interface IIntersectionDetectorHelper
    {
        List<ICurve> GetCurveWithOriginal(
            ICurve originalCurve,
            ICurve secondaryCurve,
            (IPoint first, IPoint second) points);

        List<ICurve> ModifyBigArcsToLines(List<ICurve> curves, double factor);
    }
}
