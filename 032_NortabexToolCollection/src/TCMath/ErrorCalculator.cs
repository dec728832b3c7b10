using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.ToolCollection.Types;

namespace Nortabex.ToolCollection.TCMath.Algorithms
{
    /// <summary>
    /// Error between a nominal and an actual contour, both given as point lists: at each nominal
    /// point the signed distance to the actual polyline, measured along the nominal normal (the
    /// tangent turned counterclockwise), or along the ray from the origin when nonCircular.
    /// Callers: 016 DeviationCalculator and NominalActualErrorCollection, 024 ErrorCalculatorExtensions.
    /// </summary>
    public class ErrorCalculator
    {
        public List<double> RootX { get; } = new List<double>();
        public List<double> RootY { get; } = new List<double>();
        public List<double> DirectionX { get; } = new List<double>();
        public List<double> DirectionY { get; } = new List<double>();
        public List<double> Error { get; } = new List<double>();
        public List<ErrorValue> TotalErrors { get; } = new List<ErrorValue>();
        public List<int> ErrorIndexNominalIndex { get; } = new List<int>();

        public void GetError(List<double> nominalX, List<double> nominalY, List<double> actualX, List<double> actualY, int actualCount, bool nonCircular)
        {
            foreach (var list in new[] { RootX, RootY, DirectionX, DirectionY, Error }) list.Clear();
            TotalErrors.Clear();
            ErrorIndexNominalIndex.Clear();
            var count = Math.Min(actualCount, Math.Min(actualX.Count, actualY.Count));
            for (var i = 0; i < nominalX.Count; i++)
            {
                double dx, dy;
                if (nonCircular)
                {
                    dx = nominalX[i];
                    dy = nominalY[i];
                }
                else
                {
                    var previous = Math.Max(i - 1, 0);
                    var next = Math.Min(i + 1, nominalX.Count - 1);
                    dx = -(nominalY[next] - nominalY[previous]);
                    dy = nominalX[next] - nominalX[previous];
                }

                var length = Math.Sqrt(dx * dx + dy * dy);
                if (length == 0) continue;
                dx /= length;
                dy /= length;
                var error = DistanceAlongDirection(nominalX[i], nominalY[i], dx, dy, actualX, actualY, count);
                if (double.IsNaN(error)) continue;
                TotalErrors.Add(new ErrorValue(Error.Count, error));
                ErrorIndexNominalIndex.Add(i);
                RootX.Add(nominalX[i]);
                RootY.Add(nominalY[i]);
                DirectionX.Add(dx);
                DirectionY.Add(dy);
                Error.Add(error);
            }
        }

        public double MinimumDeviation() => Error.Count > 0 ? Error.Min() : 0;

        public double MaximumDeviation() => Error.Count > 0 ? Error.Max() : 0;

        public double TotalDeviation() => MaximumDeviation() - MinimumDeviation();

        public double AbsoluteMaxError() => Math.Max(MaximumDeviation(), Math.Abs(MinimumDeviation()));

        /// <summary>
        /// Signed parameter t of the crossing of the line (x, y) + t (dx, dy) with the polyline that is
        /// nearest to the point; NaN if the line misses it.
        /// </summary>
        private static double DistanceAlongDirection(double x, double y, double dx, double dy, List<double> polyX, List<double> polyY, int count)
        {
            var best = double.NaN;
            for (var j = 0; j + 1 < count; j++)
            {
                double ex = polyX[j + 1] - polyX[j], ey = polyY[j + 1] - polyY[j];
                var denominator = dx * ey - dy * ex;
                if (Math.Abs(denominator) < 1e-15) continue;
                double wx = polyX[j] - x, wy = polyY[j] - y;
                var t = (wx * ey - wy * ex) / denominator;
                var s = (wx * dy - wy * dx) / denominator;
                if (s < -1e-12 || s > 1 + 1e-12) continue;
                if (double.IsNaN(best) || Math.Abs(t) < Math.Abs(best)) best = t;
            }

            return best;
        }
    }
}

namespace Nortabex.ToolCollection.Types
{
    /// <summary>
    /// One error of ErrorCalculator.TotalErrors: its index in ErrorCalculator.Error and its value.
    /// </summary>
    public class ErrorValue
    {
        public ErrorValue(int index, double error) { this.index = index; this.error = error; }

        public readonly int index;
        public readonly double error;
    }
}
