/*
 * Turns B-spline curves into chains of straight line segments and passes every other curve through
 * unchanged. The splitting uses Accuracy as the tangential deflection. The batch methods tie each
 * output curve to the index of the input curve it came from, so callers can map results back.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Annotations;
using Nortabex.BLACKCAMSolution.Common.Enums;

namespace Nortabex.Geometry.Tools.Converting
{
    public class ConverterSplineToLines : BLACKCAMSolution.Common.IConverterSplines
    {
        public ConverterSplineToLines(double tangentialDeflection = 0.0017)
        {
            Accuracy = tangentialDeflection;
        }

        public double Accuracy { get; set; }

        public SplineConversionError Error { get; }

        /// <summary>
        /// Splits the spline into points by tangential deflection with Accuracy, then joins
        /// consecutive points into lines. A curve that is not a BSpline comes back alone in a
        /// one-element list.
        /// </summary>
        public List<ICurve> ConvertBSpline(ICurve bSpline)
        {
            return bSpline is BSpline ?
                GeometryCoreTools.SplitWithTangentialDeflection(bSpline, Accuracy).Points.ToLines() :
                new List<ICurve> { bSpline }; // return -> if not a BSpline
        }

        public List<ICurve> ConvertBSplines(List<ICurve> curves)
        {
            // Passes the identity indices 0..n-1 and keeps only the curve list, discarding the
            // index list.
            return ConvertBSplinesWithCorrespondingIndex(curves, curves.Select((c, i) => i).ToList()).Item1;
        }

        /// <summary>
        /// correspondingIndex needs at least curves.Count entries, or the lookups throw. Example:
        /// curves [line, spline, arc] with indices [0,1,2], where the spline yields 3 segments,
        /// give 5 curves with indices [0,1,1,1,2].
        /// </summary>
        [ExcludedFromCodeAnalysis]
        public (List<ICurve>, List<int>) ConvertBSplinesWithCorrespondingIndex(
            List<ICurve> curves,
            List<int> correspondingIndex)
        {
            var cnv = new List<ICurve>();
            var newIndices = new List<int>();
            for (var i = 0; i < curves.Count; i++)
            {
                if (curves[i] is ContourBSpline c)
                {
                    // convert BSpline curve into contourcurves
                    var convertedCurve = ConvertBSpline(c).ConvertToIContourCurve(c.Feed, c.BAngle);
                    cnv.AddRange(convertedCurve); // collect data from all iterations (convert exactly 1 bSpline to lines)
                    convertedCurve.ForEach(x => newIndices.Add(correspondingIndex[i]));
                }
                else
                {
                    cnv.Add(curves[i]);
                    newIndices.Add(correspondingIndex[i]);
                }
            }

            return (cnv, newIndices);
        }
    }
}
