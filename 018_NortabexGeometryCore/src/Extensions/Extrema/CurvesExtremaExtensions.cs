/*
 * Combines the extrema of each curve in a collection into one minimum and one maximum point under
 * a shared selector.
 */
using System.Collections.Generic;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Collections;
using Nortabex.Geometry.Core.Classes.Extrema;

namespace Nortabex.Geometry.Core.Extensions.Extrema
{
    /// <summary>
    /// Provides the extension methods for the <see cref="IReadOnlyCollection{ICurve}"/> object interface to compute extrema.
    /// </summary>
    [ExcludedFromCodeAnalysis]
    public static class CurvesExtremaExtensions
    {
        public static ExtremumCollection GetExtrema(this IReadOnlyCollection<ICurve> curves, ExtremumSelector selector)
        {
            // Seeds sit at ±1E+11 so that the first curve's points replace them; an empty
            // collection returns these seeds.
            IPoint min = new Point(1E+11, 1E+11, 1E+11);
            IPoint max = new Point(-1E+11, -1E+11, -1E+11);
            foreach (ICurve cc in curves)
            {
                // Each curve runs its own solver queries against both bound lines.
                var extremit = cc.GetExtrema(selector);
                min = UpdateExtremum(min, extremit.Minimum, selector.Selector, (x, y) => x < y);
                max = UpdateExtremum(max, extremit.Maximum, selector.Selector, (x, y) => x > y);
            }
            return new ExtremumCollection(min, max);
        }

        private static IPoint UpdateExtremum(IPoint extremum, IPoint current, System.Func<IPoint, double> selector, System.Func<double, double, bool> comparer)
        {
            // Keeps the stored point unless the new one is strictly more extreme, so on ties the
            // earlier curve's point wins.
            if (!comparer.Invoke(selector.Invoke(current), selector.Invoke(extremum))) return extremum;
            return current;
        }
    }
}
