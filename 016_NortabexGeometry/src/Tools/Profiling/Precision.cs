/*
 * Comparison tolerance for doubles in profiling, equal to FineLinearTolerance.
 */
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Tools.Profiling
{
    public static class Precision
    {
        public const double DoubleComparison = Constants2D.FineLinearTolerance;
    }
}
