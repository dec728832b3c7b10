/*
 * Checks a list of curves for intersections between each distinct pair, runs the pairs in parallel
 * and gathers every reported point into one list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry2D.Tools;

namespace Nortabex.Geometry2D.Extensions
{
    public static class Curve2DExtensions
    {
        [ExcludedFromCodeAnalysis]
        public static bool HasSelfIntersections(this List<ICurve2D> curves, double tolerance = 1.0E-08)
        {
            return SelfIntersectionPoints(curves, tolerance).Any();
        }

        public static List<IPoint2D> SelfIntersectionPoints(this List<ICurve2D> curves, double tolerance = 1.0E-08)
        {
            var selfIntersectionPoints = new List<IPoint2D>();
            // The nested loops visit each unordered pair once, with i2 always above i1. The lock
            // guards the shared List, which is not thread-safe, and the order of points varies
            // between runs.
            Parallel.For(0, curves.Count, i1 =>
            {
                Parallel.For(i1 + 1, curves.Count, i2 =>
                {
                    var intersectPointsHelper =
                        new AdvancedIntersection2D(curves[i1], curves[i2], false, tolerance);
                    lock (selfIntersectionPoints)
                    {
                        selfIntersectionPoints.AddRange(intersectPointsHelper.IntersectionPoints);
                    }
                });
            });
            return selfIntersectionPoints;
        }
    }
}
