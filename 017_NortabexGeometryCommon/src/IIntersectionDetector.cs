/*
 * Returns, as a tuple, the intersection points, the overlap points and the curves to extend.
 * factor defaults to 200.
 */
using System.Collections.Generic;

namespace Nortabex.Geometry.Common
{
    public interface IIntersectionDetector
    {
        (List<IPoint> intersections, List<IPoint> overlaps, List<ICurve> curvesToExtend)
            GetIntersectionsAndOverlaps(List<ICurve> curves, double factor = 200);
    }
}
