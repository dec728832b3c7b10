/*
 * Replaces B-spline curves in a profile with arcs and lines from biarc fits and leaves other
 * curves as they are. A spline whose ends differ is first tried as one biarc over its whole
 * parameter range. If the ends meet, or that fit is too coarse, the range is halved recursively
 * until each piece fits, neighbouring pieces are merged where a wider biarc still fits, and each
 * remaining range becomes biarc curves. GetMaxError is the one fit test at every step, and it
 * compares against half of Accuracy.
 */
using System;
using System.Collections.Generic;
using Nortabex.EnumerableExtensions;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Extensions;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.Geometry2D;

namespace Nortabex.Geometry.Tools.Converting
{
    public class ConverterSplineToArcsAndLines : IConverterSplines
    {
        /// <summary>
        /// Accuracy is the total allowed deviation; a biarc is accepted when its largest probed
        /// deviation is at most half of it, which is 1E-4 with the default.
        /// </summary>
        public ConverterSplineToArcsAndLines(double accuracy = 2E-4)
        {
            Accuracy = accuracy;
            Error = SplineConversionError.NoError;
        }

        /// <summary>
        /// Only the constructor sets Error, so it stays NoError in this class.
        /// </summary>
        public SplineConversionError Error { get; }

        public double Accuracy { get; set; }


        public List<ICurve> ConvertBSplines(List<ICurve> profile)
        {
            // Each curve is tagged with its own position, so this returns the same curves as the
            // indexed overload.
            return ConvertBSplinesWithCorrespondingIndex(profile, profile.Select((c, i) => i).ToList()).Item1;
        }

        /// <summary>
        /// correspondingIndex needs at least one entry per curve. Each piece made from a spline
        /// carries that spline's index, so indices [0,1,2] with the spline at position 1 split into
        /// three pieces give [0,1,1,1,2].
        /// </summary>
        public (List<ICurve>, List<int>) ConvertBSplinesWithCorrespondingIndex(List<ICurve> curves, List<int> correspondingIndex)
        {
            var curvesWithoutSplines = new List<ICurve>();
            var newIndices = new List<int>();

            for (var index = 0; index < curves.Count; index++)
            {
                if (curves[index] is ContourBSpline spline)
                {
                    var smallerCurves = ConvertBSpline(spline);

                    curvesWithoutSplines.AddRange(smallerCurves);
                    smallerCurves.ForEach(x => newIndices.Add(correspondingIndex[index]));
                }
                else
                {
                    curvesWithoutSplines.Add(curves[index]);
                    newIndices.Add(correspondingIndex[index]);
                }
            }

            return (curvesWithoutSplines, newIndices);
        }

        public List<ICurve> ConvertBSpline(ICurve spline)
        {
            // Closed splines skip the single-biarc attempt and always go through subdivision. Both
            // paths cast to BSpline, so any other ICurve throws InvalidCastException.
            if (!spline.StartPoint.IsEqual(spline.EndPoint, 1e-10))
            {
                var biArc = GetBiArc(spline, spline.Start, spline.End);

                if (GetMaxError(biArc, (BSpline)spline, (spline.Start, spline.End)) <= Accuracy / 2d)
                {
                    return GetBiArcCurves(spline, biArc);
                }
            }

            var ret = new List<(double, double)>();

            ret = GetBiArcParameterPairs(ret, (BSpline)spline, (spline.Start, spline.End));

            // Merging runs after subdivision so that fewer and wider biarcs replace runs of small
            // ones where the fit allows.
            ImproveParameterList(spline, ret);

            return ret.Select(x =>
            {
                var biArc = GetBiArc(spline, x.Item1, x.Item2);

                return GetBiArcCurves(spline, biArc);
            }).Flatten().ToList();
        }

        /// <summary>
        /// Bisects the borders and appends one pair per accepted half, first half before second, so
        /// the list comes out sorted and without gaps. For 0..1 with only the second half failing,
        /// the pairs are (0,0.5), (0.5,0.75), (0.75,1). A half is also accepted without fitting
        /// when its end points on the spline lie within 1e-6 of each other, which ends the
        /// recursion on tiny pieces.
        /// </summary>
        private List<(double, double)> GetBiArcParameterPairs(List<(double, double)> parameters, BSpline spline, (double min, double max) borders)
        {
            var (min, max) = borders;
            var middle = (min + max) / 2.0;

            void HandleFirstPart()
            {
                var biArc = GetBiArc(spline, min, middle);

                if (GetMaxError(biArc, spline, (min, middle)) > Accuracy / 2d && spline.Point(min).Distance(spline.Point(middle)) > 0.000001)
                {
                    GetBiArcParameterPairs(parameters, spline, (min, middle));
                }
                else
                {
                    parameters.Add((min, middle));
                }
            }

            void HandleSecondPart()
            {
                var biArc = GetBiArc(spline, middle, max);

                if (GetMaxError(biArc, spline, (middle, max)) > Accuracy / 2d && spline.Point(middle).Distance(spline.Point(max)) > 0.000001)
                {
                    GetBiArcParameterPairs(parameters, spline, (middle, max));
                }
                else
                {
                    parameters.Add((middle, max));
                }
            }

            HandleFirstPart();
            HandleSecondPart();

            return parameters;
        }
        /// <summary>
        /// From entry i, the end is extended to each following range's end until a biarc no longer
        /// fits. Entries i up to the one before the failing entry are then replaced by one range.
        /// With (0,.25),(.25,.5),(.5,.75),(.75,1), if 0..0.5 fits and 0..0.75 does not, the first
        /// two become (0,0.5). If no extension fails, or the very next one fails, nothing changes
        /// at i.
        /// </summary>
        private void ImproveParameterList(ICurve spline, List<(double, double)> biArcParameters)
        {
            void FindEnd(int i, double start)
            {
                for (int n = i + 1; n < biArcParameters.Count; n++)
                {
                    var end = biArcParameters[n].Item2;
                    var biArc = GetBiArc(spline, start, end);

                    if (GetMaxError(biArc, (BSpline)spline, (start, end)) > Accuracy / 2d)
                    {
                        ReplaceParts(i, n);
                        return;
                    }
                }
            }

            void ReplaceParts(int startIndex, int endIndex)
            {
                if (endIndex > startIndex + 1)
                {
                    var start = biArcParameters[startIndex].Item1;
                    var end = biArcParameters[endIndex].Item1;

                    biArcParameters.RemoveRange(startIndex, endIndex - startIndex);

                    biArcParameters.Insert(startIndex, (start, end));
                }
            }

            // Count is read on every pass because merges shrink the list.
            for (var i = 0; i < biArcParameters.Count - 1; i++)
            {
                FindEnd(i, biArcParameters[i].Item1);
            }


        }

        /// <summary>
        /// The biarc is built only from the spline's Derivative values at the two parameters.
        /// </summary>
        private BiArc GetBiArc(ICurve spline, double lastParameter, double currentParameter)
        {
            var firstDerivative = spline.Derivative(lastParameter);
            var secondDerivative = spline.Derivative(currentParameter);

            return new BiArc(firstDerivative, secondDerivative);
        }

        /// <summary>
        /// Probes 20 parameters from the start in steps of a twentieth of the range, so the end
        /// parameter is not probed; for 0..0.5 they are 0, 0.025, …, 0.475.
        /// </summary>
        private double GetMaxError(BiArc biArc, BSpline spline, (double, double) borders)
        {
            var delta = borders.Item2 - borders.Item1;
            var numberOfProbes = 20;

            var parameters = Enumerable.Range(0, numberOfProbes).Select((x, i) => borders.Item1 + (delta / numberOfProbes * i)).ToList();
            var pointsOnSpline = parameters.Select(spline.Point).ToList();

            // For arcs, the sign of the angle between the middle normal and the vector from the
            // first centre to the point, measured about the z axis, picks the arc for that point;
            // the error is the point's radial distance from that arc's circle.
            if (biArc.ShapeType != BiarcShapeType.Line)
            {
                var tmpVecs = pointsOnSpline.Select(x => new Vector(biArc.CenterPoint1, x)).ToList();
                var refVec = new Vector(0, 0, 1);

                return pointsOnSpline.Select((x, i) => (biArc.MiddleNormal.GetIntersectionAngleWithRef(tmpVecs[i], refVec) >= 0) ? Math.Abs(biArc.CenterPoint1.Distance(x) - Math.Abs(biArc.Radius1)) : Math.Abs(biArc.CenterPoint2.Distance(x) - Math.Abs(biArc.Radius2))).Max();
            }
            else
            {
                // A straight biarc is measured as the 2D distance from the line built from its
                // first geometry.
                var line = Curve2DFactory.CreateCurve2D(biArc.GetBiArcGeometries().First());
                var error = pointsOnSpline.Select(x => line.Distance(x.ToPoint2D())).Max();

                return error;
            }
        }
        /// <summary>
        /// Each biarc geometry becomes a curve made by CurveFactory with the spline as its source.
        /// </summary>
        private List<ICurve> GetBiArcCurves(ICurve spline, BiArc biArc)
        {
            return biArc.GetBiArcGeometries().Select(x => CurveFactory.CreateCurve<ICurve>(spline, x)).ToList();
        }

    }
}
