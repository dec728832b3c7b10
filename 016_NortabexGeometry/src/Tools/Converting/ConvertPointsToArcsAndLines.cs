/*
 * Approximates an ordered run of derivatives by a chain of biarcs and then closes gaps between
 * neighbouring curves. Each biarc is grown greedily until its fit would exceed an accuracy bound.
 * Convert moves the from/to window, GetDeviation judges each candidate and Healing repairs the
 * result.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Extensions;

namespace Nortabex.Geometry.Tools.Converting
{
    public class ConvertPointsToArcsAndLines
    {
        /// <summary>
        /// If accuracies is empty, First throws. When two results have the same curve count, the
        /// earliest accuracy wins because OrderBy is stable.
        /// </summary>
        public List<ICurve> ConvertWithDifferentAccuracyReturnShortestList(List<Derivative> derivatives,List<double> accuracies)
        {
            var tempList = new List<List<ICurve>>();
            foreach (var a in accuracies)
            {
                tempList.Add(this.Convert(derivatives, a));
            }
            return tempList.OrderBy((x) => x.Count).First();
        }

        public List<ICurve> Convert(List<Derivative> derivatives, double accuracy)
        {
            var result = new List<ICurve>();
            int from = 0;
            int to = 0;

            // Fewer than two derivatives give an empty result.
            while (to < derivatives.Count - 1 )
            {
                BiArc biArc;
                do
                {
                    to++;
                    biArc = new BiArc(derivatives[from],derivatives[to]);
                }
                while (GetDeviation(derivatives.GetRange(from, to - from + 1).Select((x) => x.Point).ToList(), biArc) < accuracy && to < derivatives.Count - 1);
                // If the loop stopped on a failing candidate, that step is undone so the widest
                // biarc that still fit is kept.
                if (GetDeviation(derivatives.GetRange(from, to - from + 1).Select((x) => x.Point).ToList(), biArc) >= accuracy)
                {
                    to--;
                    biArc = new BiArc(derivatives[from],derivatives[to]);
                }
                result.AddRange(biArc.GetBiArcGeometries(1e-06));
                from = to;
                // The next biarc starts at to. To moves one further unless that would reach the
                // last index, which would end the loop with the last sample unfitted.
                to = to >= derivatives.Count - 2 ? to : to + 1;
            }
            return Healing(result);
        }

        private static List<ICurve> Healing(List<ICurve> curves)
        {
            for (int i = 0; i < curves.Count - 1; i++)
            {
                // For a gap above 1e-08, both curves are replaced in place by the gap-closing
                // results, so the input list itself is modified and returned.
                if (curves[i].EndPoint.Distance(curves[i + 1].StartPoint) > 1e-08)
                {
                    var result = CloseTools.CloseGapBetweenCurvesWithBestStrategy(PropertyCurveFactory.CreateContourCurve(curves[i]), PropertyCurveFactory.CreateContourCurve(curves[i + 1]));
                    var resultCurves1 = result.Item1;
                    var resultCurves2 = result.Item2;
                    curves.RemoveAt(i);
                    curves.RemoveAt(i);
                    curves.InsertRange(i, resultCurves1);
                    curves.InsertRange(i + resultCurves1.Count, resultCurves2);
                }
            }
            return curves;
        }
        static double GetDeviation(List<IPoint> points, BiArc biArc)
        {
            // Each point's error is its distance to the nearer of the two circles, and the largest
            // error is returned.
            return points.Max((x) => Math.Min(Math.Abs(x.Distance(biArc.CenterPoint1) - Math.Abs(biArc.Radius1)), Math.Abs(x.Distance(biArc.CenterPoint2) - Math.Abs(biArc.Radius2))));
        }
    }
}
