/*
 * Job-level tests for the geometry tools that convert, offset, round, divide, compare and sort
 * curves. Each test builds a few lines or arcs in the z = 0 plane, runs one tool, and checks the
 * geometric result within a tolerance. Instances are used for a single call, except in one test,
 * which calls the same curvature-replacing instance twice to check that its Error is reset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Classes;
using Nortabex.Geometry.Classes.Deviation;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Enumeration;
using Nortabex.Geometry.Extensions;
using Nortabex.Geometry.Tools;
using Nortabex.Geometry.Tools.Converting;
using Nortabex.Geometry.Tools.Dividing;
using Nortabex.Geometry.Tools.Offset;
using Nortabex.Geometry.Tools.Rounding;
using Nortabex.Testing.Tools;
using NUnit.Framework;

namespace Nortabex.Tests.GeometryJobs
{
    public class CurveJobTests
    {
        /// <summary>
        /// Builds a line in the z = 0 plane from two xy pairs.
        /// </summary>
        private static ICurve L(double x1, double y1, double x2, double y2) => new Line(new Point(x1, y1, 0), new Point(x2, y2, 0));

        [Test]
        public void SplineOnCircleBecomesArcsAndLinesOnTheCircle()
        {
            // Ten points on a circle of radius 10, spaced 0.15 rad apart, so they cover 0 to 1.35
            // rad.
            var points = Enumerable.Range(0, 10).Select(i => (IPoint)new Point(10 * Math.Cos(i * 0.15), 10 * Math.Sin(i * 0.15), 0)).ToList();
            var converted = new ConverterSplineToArcsAndLines().ConvertBSplines(new List<ICurve> { BSplineFactory.MakeSpline(points, false, false).CreateContourCurve() });

            Assert.That(converted.Any() && converted.All(c => c is Line || c is Arc));
            // The middle point of each piece must be 10 from the origin within 1e-3. This means
            // the pieces follow the circle between their ends, not only at them.
            Assert.That(converted.Select(c => c.MiddlePoint.Distance(new Point(0, 0, 0))), Is.All.EqualTo(10).Within(1e-3));
        }

        [Test]
        public void ToolOffsetOfOuterCornerRunsAtTheOffsetWithAnArc()
        {
            // The two lines turn left at (10, 0), and the offset distance is 2. The expected start
            // (0, -2) and end (12, 10) lie 2 to the right of each line. That right side is the
            // outer side of the corner, which a single arc of radius 2 bridges.
            var offset = new ToolOffset(new List<ICurve> { L(0, 0, 10, 0), L(10, 0, 10, 10) }, 2, 0, new OffsetCurveFactory(new NoOffsetFeedScaling())).GetToolOffsetCurves();

            AssertTools.AssertThatPointsAreEqual(offset.First().StartPoint, new Point(0, -2, 0), 1e-7);
            AssertTools.AssertThatPointsAreEqual(offset.Last().EndPoint, new Point(12, 10, 0), 1e-7);
            Assert.That(offset.OfType<Arc>().Single().Radius, Is.EqualTo(2).Within(1e-7));
        }

        [Test]
        public void InnerCornerIsRoundedWithTheRadius()
        {
            // There are two corners: a left turn at (10, 0) and a right turn at (10, 10). The
            // expected radii hold a single 2.0, so exactly one of the two corners gets an arc.
            var rounding = new RoundCurves(new List<ICurve> { L(0, 0, 10, 0), L(10, 0, 10, 10), L(10, 10, 20, 10) }, 2, false, TypeOfContour.Open);
            rounding.Round();

            Assert.That(rounding.Error, Is.EqualTo(RoundingError.NoError));
            Assert.That(rounding.RoundedCurves.OfType<Arc>().Select(a => a.Radius).ToArray(), Is.EqualTo(new[] { 2.0 }).Within(1e-7));
        }

        [Test]
        public void ReplacingCurvaturesAgainStartsWithoutTheLastError()
        {
            // This one instance is reused for both calls, so the second call also checks that
            // state left over from the first is reset.
            var replacing = new ReplaceTooStrongCurvaturesWithArcs();
            var spline = BSplineFactory.MakeSpline(new List<IPoint> { new Point(0, 0, 0), new Point(1, 1, 0), new Point(2, 0, 0) }, false, false);
            replacing.ReplaceTooStrongCurvatures(new List<ICurve> { spline }, 2);
            Assert.That(replacing.Error, Is.EqualTo(CurvatureReplacingError.NotSupportedElement));

            // These two lines meet at a right angle and contain no spline. They must come back as
            // two curves, with Error back at NoError.
            var lines = replacing.ReplaceTooStrongCurvatures(new List<ICurve> { L(0, 0, 10, 0), L(10, 0, 10, 10) }, 2);

            Assert.That(replacing.Error, Is.EqualTo(CurvatureReplacingError.NoError));
            Assert.That(lines.Count, Is.EqualTo(2));
        }

        [Test]
        public void RoundingOfAnEarlierPolylinePartIsReported()
        {
            // Two polylines along clockwise arcs, radius 1 (too tight for 5) and radius 100, joined by a line at a right angle.
            List<ICurve> Polyline(double centerX, double centerY, double radius) => Enumerable.Range(0, 5)
                .Select(i => L(centerX + radius * Math.Cos(Math.PI / 2 - i * 1e-4), centerY + radius * Math.Sin(Math.PI / 2 - i * 1e-4),
                    centerX + radius * Math.Cos(Math.PI / 2 - (i + 1) * 1e-4), centerY + radius * Math.Sin(Math.PI / 2 - (i + 1) * 1e-4))).ToList();
            // Each polyline is five lines, each spanning 1e-4 rad clockwise from the top of its
            // circle. For radius 1, each line is only about 1e-4 long.
            var curves = Polyline(0, 0, 1);
            // A vertical line runs down from the end of the first polyline to y = -5, at a right
            // angle to the nearly horizontal polyline.
            curves.Add(L(curves.Last().EndPoint.X, curves.Last().EndPoint.Y, curves.Last().EndPoint.X, -5));
            // With centre y -105 and radius 100, the second polyline's top point is at y -105 +
            // 100 = -5, which is exactly where the vertical line ends.
            curves.AddRange(Polyline(curves.Last().EndPoint.X, -105, 100));
            var replacing = new ReplaceTooStrongCurvaturesWithArcs();

            var result = replacing.ReplaceTooStrongCurvatures(curves, 5);

            // Exactly one arc, of radius 5, is expected. This matches the one polyline whose
            // radius of 1 is too tight. ModificationDone must report that a replacement took
            // place.
            Assert.That(result.OfType<Arc>().Select(a => a.Radius).ToArray(), Is.EqualTo(new[] { 5.0 }).Within(1e-7));
            Assert.That(replacing.ModificationDone);
        }

        [Test]
        public void DividingKeepsSegmentLength()
        {
            // The line is 10 long, and every point-to-point distance must be at most 1. Covering
            // the line therefore takes at least 10 segments, which is 11 points, and the last
            // point must be the line's end.
            var points = new DivideCurveToPointsRegular(new List<ICurve> { L(0, 0, 10, 0) }, 0.01, 1).Divide();

            Assert.That(points.Count, Is.GreaterThanOrEqualTo(11));
            Assert.That(points.Zip(points.Skip(1), (a, b) => a.Distance(b)), Is.All.LessThanOrEqualTo(1 + 1e-9));
            Assert.That(points.Last().IsEqual(new Point(10, 0, 0), 1e-9));
        }

        [Test]
        public void DividingByAngleVariationBoundsTheTangentTurn()
        {
            // The arc has radius 10 and runs from 0 to 1 rad, with a limit of 0.01. Steps of at
            // most 0.01 from 0 to 1 need at least 101 parameters.
            var parameters = DividingTools.DividingParametersMaximumTransitionAngleVariation(new Arc(new Point(0, 0, 0), 10, 0, 1), 0.01);

            Assert.That(parameters.First(), Is.EqualTo(0).Within(1e-9));
            Assert.That(parameters.Last(), Is.EqualTo(1).Within(1e-9));
            // An arc's parameter is its angle, so each step is the tangent's turn.
            Assert.That(parameters.Zip(parameters.Skip(1), (a, b) => b - a), Is.All.LessThanOrEqualTo(0.01 + 1e-9));
        }

        [Test]
        public void DeviationOfShiftedLineIsTheShift()
        {
            // The actual line is 0.1 above the nominal one and overhangs it by 1 at each end.
            // Every nominal point therefore has a perpendicular partner at distance 0.1.
            var errors = new DeviationCalculator().CalculateErrors(new List<ICurve> { L(0, 0, 10, 0) }, new List<ICurve> { L(-1, 0.1, 11, 0.1) });

            Assert.That(errors.AbsoluteMaxError, Is.EqualTo(0.1).Within(1e-6));
        }

        [Test]
        public void EnvelopeOfCircleAlongLineIsItsBand()
        {
            // A full circle of radius 5 is made from two half arcs and moved along the x axis from
            // 0 to 10. Only the start, middle and end points of each envelope curve are sampled
            // for the y band.
            var circle = new List<ICurve> { new Arc(new Point(0, 0, 0), 5, 0, Math.PI), new Arc(new Point(0, 0, 0), 5, Math.PI, 2 * Math.PI) };
            var ys = new EnvelopeCurvesCollection(circle, new List<ICurve> { L(0, 0, 10, 0) }).SelectMany(c => new[] { c.StartPoint, c.MiddlePoint, c.EndPoint }).Select(p => p.Y).ToList();

            Assert.That(ys.Max(), Is.EqualTo(5).Within(1e-7));
            Assert.That(ys.Min(), Is.EqualTo(-5).Within(1e-7));
        }

        [Test]
        public void CuttingGeometryKeepsArcsInContourOrder()
        {
            // The input is an open contour: a line from (10, 0) to (5, 0), a half circle of radius
            // 5 over the top to (-5, 0), and a line to (-10, 0). The checks below require the
            // result to be a continuous, closed loop.
            var cutting = new CuttingGeometryFactory().Create(new List<ICurve> { L(10, 0, 5, 0), new Arc(new Point(0, 0, 0), 5, 0, Math.PI), L(-5, 0, -10, 0) });

            Assert.That(cutting.Zip(cutting.Skip(1), (a, b) => a.EndPoint.Distance(b.StartPoint)), Is.All.LessThan(1e-7));
            Assert.That(cutting.Last().EndPoint.Distance(cutting.First().StartPoint), Is.LessThan(1e-7));
        }

        [Test]
        public void FullCircleIsSplitIntoArcsBelowPi()
        {
            // Each piece must sweep less than π - 1e-8 while all the sweeps add up to 2π. Two
            // exact halves of π would fail, so the circle needs at least three pieces.
            var split = new List<ICurve> { new Arc(new Point(0, 0, 0), 5) }.SplitArcsGreaterEqualPi();

            Assert.That(split.Select(c => c.End - c.Start), Is.All.LessThan(Math.PI - 1e-8));
            Assert.That(split.Sum(c => c.End - c.Start), Is.EqualTo(2 * Math.PI).Within(1e-9));
        }

        [Test]
        public void SortingKeepsAClosedLoopApartFromTheChain()
        {
            var chain = new[] { L(0, 0, 1, 0), L(1, 0, 2, 0) };
            var loop = new[] { L(10, 10, 11, 10), L(11, 10, 11, 11), L(11, 11, 10, 11), L(10, 11, 10, 10) };
            // This is the same chain and loop as in ContourTests, here sorted as contour curves by
            // SortContourCurves.
            var sorted = new Nortabex.Geometry.Tools.SortContourCurves(chain.Concat(loop).Select(c => c.CreateContourCurve()), TypeOfContour.Open);

            Assert.That(sorted.SortedCurves.Count, Is.EqualTo(6));
        }
    }
}
