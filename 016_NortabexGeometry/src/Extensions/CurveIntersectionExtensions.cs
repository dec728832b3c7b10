/*
 * Computes intersection points between curves by handing each pair to the core Intersection tool.
 * Each hit is repackaged with its parameter on both curves and its point. The list overload
 * intersects every pair from GetAllCombinations, and the curve-versus-sequence overload pairs one
 * curve with each given curve; both flatten the per-pair results. A pair involving any type other
 * than Line, Arc, BSpline or Ellipse throws NotSupportedException.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.EnumerableExtensions;
using Nortabex.Geometry.Classes;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Annotations;
using Nortabex.Geometry2D;

namespace Nortabex.Geometry.Extensions
{
    public static class CurveIntersectionExtensions
    {
        public static IEnumerable<Intersection> Intersect(this List<ICurve> curves)
        {
            return curves.GetAllCombinations().Select(x => Intersect(x.Item1, x.Item2)).Flatten();
        }

        public static IEnumerable<Intersection> Intersect(this ICurve curve, IEnumerable<ICurve> curves)
        {
            return curves.Select(x => Intersect(curve, x)).Flatten();
        }

        [ExcludedFromCodeAnalysis]
        public static IEnumerable<Intersection> Intersect(this ICurve curve1, ICurve curve2)
        {
            if ((curve1 is Line || curve1 is Arc || curve1 is BSpline || curve1 is Ellipse) &&
                (curve2 is Line || curve2 is Arc || curve2 is BSpline || curve2 is Ellipse))
            {
                var intersection = new Core.Tools.Intersection(curve1, curve2, true, 1e-8, 1e-12);

                // The three result lists are read at the same index, so hit x pairs Parameter1[x]
                // and Parameter2[x] with IntersectionPoints[x].
                return Enumerable.Range(0, intersection.IntersectionPoints.Count).Select(x =>
                    new Intersection(intersection.Parameter1[x], intersection.Parameter2[x],
                        intersection.IntersectionPoints[x]));
            }

            throw new System.NotSupportedException("Only Line, Arc, BSpline or Ellipse curves are currently supported.");
        }
    }
}
