/*
 * Exposes a list of intersection points, two parameter lists and a settable contact tolerance.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry2D.Tools
{
    public interface IAdvancedIntersection2D
    {
        List<IPoint2D> IntersectionPoints { get; }
        List<double> Parameter1 { get; }
        List<double> Parameter2 { get; }
        double ContactTolerance { get; set; }
    }
}
