/*
 * Approximates B-splines by chains of biarcs, emitted as arcs and lines, keeping each piece's
 * radial deviation under half of Accuracy. ConvertBSpline walks the parameter range piece by
 * piece: it grows a piece in steps of 0.1 until the biarc between its end derivatives misfits,
 * bisects back toward the fitting limit, and AddBiArc turns each accepted biarc into up to two
 * curves. The list methods apply this to each ContourBSpline, pass other curves through and record
 * each output's source index. Error is shared state read after each step; any failure empties the
 * result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Tools.ToArcConverter;
using Nortabex.EvdaRix.Common;
using Nortabex.EvdaRix.Common.Enums;

namespace Nortabex.Geometry.Tools.SplineConverters
{
    [ExcludedFromCodeAnalysis]
    public class ConverterSplineToArcsAndLines : IConverterSplinesToArcsAndLines, IConverterSplines
    {
        public ConverterSplineToArcsAndLines(double accuracy = 0.0002, int maxIterations = 20000)
        {
            Accuracy = accuracy;
            MaxIterations = maxIterations;
        }

        public SplineToArcsConvertingError Error { get; private set; }

        public double Accuracy { get; set; }

        private static double MinDistance => 0.00001;

        private static double MaxRadius => 100000.0;

        private int MaxIterations { get; }

        public List<IContourCurve> ConvertBSplines(List<IContourCurve> profile)
        {
            var converterSplineToArcs = ConvertBSplinesWithCorrespondingIndex(profile, profile.Select((c, i) => i).ToList());
            return converterSplineToArcs.Item1;
        }

        public (List<IContourCurve>, List<int>) ConvertBSplinesWithCorrespondingIndex(List<IContourCurve> curves,
            List<int> correspondingIndex)
        {
            var list = new List<IContourCurve>();
            var newIndices = new List<int>();
            // Each output curve gets the index of its source: for inputs [line, spline, arc] with
            // indices [0, 1, 2] and a spline giving three curves, the indices become [0, 1, 1, 1,
            // 2]. A conversion error returns two empty lists.
            for (var i = 0; i < curves.Count; i++)
                if (curves[i] is ContourBSpline bSpline)
                {
                    var currentArcs =
                        ConvertBSpline(bSpline).ConvertToIContourCurve(curves[i].Feed, curves[i].BAngle);
                    if (Error != SplineToArcsConvertingError.NoError)
                        return (new List<IContourCurve>(), new List<int>());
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

        public List<ICurve> ConvertBSpline(ICurve spline)
        {
            // Curves that are not BSpline come back as a single-item list, and Error is left as it
            // was.
            if (!(spline is BSpline)) return new List<ICurve> { spline };
            var curves = new List<ICurve>();
            Error = SplineToArcsConvertingError.NoError;
            var deltaT = 0.1;
            // i counts bisection steps over the whole spline, not per piece, so MaxIterations caps
            // the total: halving a 0.1 bracket to 1e-7 takes about 20 steps, so the default 20000
            // allows roughly 1000 bisected pieces.
            var i = 0;
            var firstParameter = spline.Start;
            var lastParameter = spline.Start;
            while (lastParameter < spline.End)
            {
                var derivative = spline.Derivative(firstParameter);
                BiArc biArc;
                // The piece end moves forward by deltaT until the biarc from the start derivative
                // to the end derivative deviates by Accuracy / 2 or more, or the end reaches End.
                do
                {
                    lastParameter += deltaT;
                    var otherDerivative = spline.Derivative(lastParameter);
                    biArc = new BiArc(derivative, otherDerivative);
                }
                while (GetMaxError(biArc, (BSpline)spline, firstParameter, lastParameter) < Accuracy / 2.0 &&
                       lastParameter < spline.End);

                // The bisection bracket is the last step: its lower bound is one step back (the
                // last end that fitted, or the piece start), and its upper bound is clamped to
                // End.
                var pointHighParam = Math.Min(lastParameter, spline.End);
                var pointlowParam = lastParameter - deltaT;
                // Past the end, the last biarc is fitted up to End exactly if it stays within the
                // tolerance; otherwise it is bisected up to End.
                if (lastParameter > spline.End && GetMaxError(new BiArc(derivative, spline.Derivative(spline.End)), (BSpline)spline, firstParameter, spline.End) <= Accuracy / 2.0)
                {
                    lastParameter = spline.End;
                    var cursorDerivative = spline.Derivative(lastParameter);
                    biArc = new BiArc(derivative, cursorDerivative);
                }
                else
                {
                    // Solve With Bisection
                    do
                    {
                        // A fitting midpoint raises the lower bound, otherwise it lowers the upper
                        // bound; the biarc kept is the one built at the final midpoint.
                        lastParameter =
                            (pointlowParam + pointHighParam) / 2.0;
                        var derivative3 = spline.Derivative(lastParameter);
                        biArc = new BiArc(derivative, derivative3);
                        if (GetMaxError(biArc, (BSpline)spline, firstParameter, lastParameter) <= Accuracy / 2.0)
                            pointlowParam = lastParameter;
                        else
                            pointHighParam = lastParameter;

                        i++;
                    } while (pointHighParam - pointlowParam > 0.0000001 && i < MaxIterations);

                    // A bracket still wider than 1e-7 means the loop stopped on MaxIterations, and
                    // the whole conversion fails with an empty list.
                    if (pointHighParam - pointlowParam > 0.0000001)
                    {
                        Error = SplineToArcsConvertingError.MaximumIterationReached;
                        return new List<ICurve>();
                    }
                }

                if (i <= MaxIterations)
                {
                    curves = AddBiArc(curves, biArc);
                    if (Error != SplineToArcsConvertingError.NoError)
                        return new List<ICurve>();

                    // The next piece starts where this one ended, and lastParameter keeps stepping
                    // from there.
                    firstParameter = lastParameter;
                }
                else
                {
                    Error = SplineToArcsConvertingError.MaximumIterationReached;
                    return new List<ICurve>();
                }
            }

            return curves;
        }

        /// <summary>
        /// Works on a copy, so the caller's list is not changed; a Line-shaped biarc becomes one
        /// line from Point1 to Point2, otherwise both halves are appended.
        /// </summary>
        public List<ICurve> AddBiArc(List<ICurve> curves, BiArc biArc)
        {
            var arcCurveBase = new List<ICurve>(curves);
            if (biArc.ShapeType != BiarcShapeType.Line)
            {
                arcCurveBase = AddFirstPartOfBiArc(arcCurveBase, biArc);
                return AddSecondPartOfBiArc(arcCurveBase, biArc);
            }

            arcCurveBase.Add(new Line(biArc.Point1, biArc.Point2));
            return arcCurveBase;
        }

        private List<ICurve> AddFirstPartOfBiArc(List<ICurve> curves, BiArc biArc)
        {
            // Halves no longer than MinDistance are skipped. A negative radius builds the arc from
            // MiddlePoint to Point1 and reverses it, so the curve still runs from Point1 to
            // MiddlePoint; a radius above MaxRadius becomes a straight line. An exception sets
            // Error, and ConvertBSpline then discards the result.
            if (biArc.Point1.Distance(biArc.MiddlePoint) <= MinDistance) return curves;
            var arc = new Arc(new Axis(biArc.CenterPoint1), Math.Abs(biArc.Radius1));
            try
            {
                if (Math.Abs(biArc.Radius1) <= MaxRadius)
                    curves.Add(
                        biArc.Radius1 < 0.0
                            ? CurveFactory.NewCurve(arc, biArc.MiddlePoint, biArc.Point1).Reverse()
                            : CurveFactory.NewCurve(arc, biArc.Point1, biArc.MiddlePoint));
                else
                    curves.Add(new Line(biArc.Point1, biArc.MiddlePoint));
            }
            catch
            {
                Error = SplineToArcsConvertingError.ConvertingError;
            }

            return curves;
        }

        private List<ICurve> AddSecondPartOfBiArc(List<ICurve> curves, BiArc biArc)
        {
            // Same rules as the first half, for MiddlePoint to Point2 with CenterPoint2 and
            // Radius2.
            if (biArc.MiddlePoint.Distance(biArc.Point2) <= MinDistance) return curves;
            var arc = new Arc(new Axis(biArc.CenterPoint2), Math.Abs(biArc.Radius2));
            try
            {
                if (Math.Abs(biArc.Radius2) <= MaxRadius)
                    curves.Add(
                        biArc.Radius2 < 0.0
                            ? CurveFactory.NewCurve(arc, biArc.Point2, biArc.MiddlePoint).Reverse()
                            : CurveFactory.NewCurve(arc, biArc.MiddlePoint, biArc.Point2));
                else
                    curves.Add(new Line(biArc.MiddlePoint, biArc.Point2));
            }
            catch
            {
                Error = SplineToArcsConvertingError.ConvertingError;
            }

            return curves;
        }

        private static double GetMaxError(BiArc biArc, BSpline spline, double firstParameter, double lastParameter)
        {
            // A Line-shaped biarc counts as exact. Otherwise 20 points are sampled at
            // firstParameter + span / 20 * index for index 0 to 19, so lastParameter itself is not
            // sampled; a span of 0.1 gives samples 0.005 apart. Each point is checked against the
            // first arc if its angle from MiddleNormal about Z is zero or more, else against the
            // second, as its distance from that arc's circle; the largest is returned.
            if (biArc.ShapeType == BiarcShapeType.Line) return 0.0;
            var num1 = 20;
            var num2 = lastParameter - firstParameter;
            var num3 = 0.0;
            var surfaceNormal = new Vector(0.0, 0.0, 1.0);
            for (var index = 0; index < num1; ++index)
            {
                var point = spline.Point(firstParameter + num2 / num1 * index);
                var withRef = biArc.MiddleNormal.GetIntersectionAngleWithRef(
                    new Vector(biArc.CenterPoint1, point), surfaceNormal);
                if (withRef >= 0.0)
                {
                    var num4 = Math.Abs(biArc.CenterPoint1.Distance(point) - Math.Abs(biArc.Radius1));
                    if (num4 > num3) num3 = num4;
                }
                else
                {
                    var num4 = Math.Abs(biArc.CenterPoint2.Distance(point) - Math.Abs(biArc.Radius2));
                    if (num4 > num3) num3 = num4;
                }
            }

            return num3;
        }
    }
}
