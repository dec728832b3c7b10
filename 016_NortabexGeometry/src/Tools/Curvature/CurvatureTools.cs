/*
 * Reduces one curve or a list of curves to the most negative and most positive signed curvature,
 * held in a Curvatures pair with NaN for a sign that is not found. Lines and arcs use their
 * midpoint value and B-splines are sampled along their length. In a list, polyline runs go through
 * CurvatureOfAPolyline, and BuildMaximumCurvatures turns each sample list into a pair.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Tools;

namespace Nortabex.Geometry.Tools.Curvature
{
    [ExcludedFromCodeAnalysis]
    public static class CurvatureTools
    {
        public static Curvatures GetMaximumCurvatures(ICurve curve)
        {
            var minCurvature = double.NaN;
            var maxCurvature = double.NaN;
            // A line or arc is judged from one sample, so a curvature of exactly zero leaves both
            // slots NaN.
            if (curve is Line || curve is Arc)
            {
                var curvature = curve.Curvature(curve.Middle);
                minCurvature = curvature < 0 ? curvature : double.NaN;
                maxCurvature = curvature > 0 ? curvature : double.NaN;
            }
            if (curve is BSpline)
            {
                var parameterRange = curve.End - curve.Start;
                // Takes one sample per 0.1 of length, evenly spaced in parameter: length 0.35
                // gives steps 4 and samples at 0, ¼, ½, ¾ and the whole range. Other curve types
                // return NaN for both.
                var steps = Math.Ceiling(curve.Length / 0.1);
                var splineCurvatures = new List<double>();
                for (var step = 0; step <= steps; step++)
                    splineCurvatures.Add(curve.Curvature(curve.Start + parameterRange / steps * step));
                return BuildMaximumCurvatures(splineCurvatures);
            }

            return new Curvatures(minCurvature, maxCurvature);
        }

        public static Curvatures GetMaximumCurvatures(List<ICurve> curves)
        {
            if (curves.Count == 0) return new Curvatures(double.NaN, double.NaN);

            var polylineParts = GeometryTools.GetStartEndIndexOfPolylineParts(curves);

            var curvatures = new List<Curvatures>();
            // Without polyline runs, each curve is reduced on its own. With runs, only curves
            // inside a run contribute: indices that don't start a run are passed over, and setting
            // index to the run's end makes the loop continue after that run.
            if (polylineParts.Count == 0)
                curvatures = curves.Select(GetMaximumCurvatures).ToList();
            else
            {
                var startIndices = polylineParts.Select(i => i.Item1).ToList();
                var endIndices = polylineParts.Select(i => i.Item2).ToList();
                for (var index = 0; index < curves.Count; index++)
                {
                    if (startIndices.Contains(index))
                    {
                        var partIndex = startIndices.IndexOf(index);
                        curvatures.Add(BuildMaximumCurvatures(new CurvatureOfAPolyline().CalculateCurvature(
                            curves.GetRange(startIndices[partIndex], endIndices[partIndex] - startIndices[partIndex] + 1))));
                        index = endIndices[partIndex];
                    }
                }
            }

            var minCurvature = curvatures.Select(c => c.NegativeCurvature).Where(c => !double.IsNaN(c)).ToList();
            var maxCurvature = curvatures.Select(c => c.PositiveCurvature).Where(c => !double.IsNaN(c)).ToList();

            var minCurvatureValue = minCurvature.Count > 0 ? minCurvature.Min() : double.NaN;
            var maxCurvatureValue = maxCurvature.Count > 0 ? maxCurvature.Max() : double.NaN;
            
            return new Curvatures(minCurvatureValue, maxCurvatureValue);
        }

        private static Curvatures BuildMaximumCurvatures(List<double> curvatures)
        {
            var localCurvatures = curvatures.Where(c => !double.IsNaN(c)).ToList();
            // NaN samples are dropped and zero counts for both sides, so [0.2, -0.5, NaN] gives
            // (-0.5, 0.2) and [0.1, 0.3] gives (NaN, 0.3).
            var minCurvature = localCurvatures.Count > 0 && localCurvatures.Min() <= 0 ? localCurvatures.Min() : double.NaN;
            var maxCurvature = localCurvatures.Count > 0 && localCurvatures.Max() >= 0 ? localCurvatures.Max() : double.NaN;
            return new Curvatures(minCurvature, maxCurvature);
        }
    }
}
