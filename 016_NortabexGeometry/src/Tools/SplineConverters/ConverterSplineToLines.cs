/*
 * Approximates B-splines by straight lines: each BSpline is split into points by GeometryCoreTools
 * with the given tangential deflection, 0.0017 by default, and consecutive points are joined into
 * lines. Other curves pass through unchanged as single-item lists.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.EvdaRix.Common;

namespace Nortabex.Geometry.Tools.SplineConverters
{
    public class ConverterSplineToLines : IConverterSplines
    {
        public ConverterSplineToLines(double tangentialDeflection = 0.0017)
        {
            TangentialDeflection = tangentialDeflection;
        }

        private double TangentialDeflection { get; }

        public List<ICurve> ConvertBSpline(ICurve bSpline)
        {
            if (bSpline is BSpline)
            {
                var pointWorkpiece = GeometryCoreTools.SplitWithTangentialDeflection(bSpline, TangentialDeflection);
                return pointWorkpiece.Points.ToLines();
            }

            return new List<ICurve> { bSpline };
        }

        public List<IContourCurve> ConvertBSplines(List<IContourCurve> curves)
        {
            // Identity indices 0..n-1 are passed and the index list is discarded.
            var converterSplineToArcs = ConvertBSplinesWithCorrespondingIndex(curves, curves.Select((c, i) => i).ToList());
            return converterSplineToArcs.Item1;
        }

        public (List<IContourCurve>, List<int>) ConvertBSplinesWithCorrespondingIndex(List<IContourCurve> curves,
            List<int> correspondingIndex)
        {
            var list = new List<IContourCurve>();
            var newIndices = new List<int>();
            // There is no error state here: each ContourBSpline is replaced by its lines, which
            // carry the source curve's Feed and BAngle and its index from correspondingIndex, and
            // every other curve keeps its own index.
            for (var i = 0; i < curves.Count; i++)
                if (curves[i] is ContourBSpline bSpline)
                {
                    var currentArcs =
                        ConvertBSpline(bSpline).ConvertToIContourCurve(curves[i].Feed, curves[i].BAngle);
                    list.AddRange(currentArcs);
                    currentArcs.ForEach(x => { newIndices.Add(correspondingIndex[i]); });
                }
                else
                {
                    list.Add(curves[i]);
                    newIndices.Add(correspondingIndex[i]);
                }

            return (list, newIndices);
        }
    }
}
