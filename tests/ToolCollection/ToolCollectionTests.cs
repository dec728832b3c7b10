/*
 * Drives the tool collection library directly, without the application container. It covers the
 * outline of radius and facette wheel edges, the bounding boxes of an arc and a line, profile
 * error between nominal and actual point lists, expression evaluation, and numerical grinding of
 * an eccentric workpiece. Each test builds its objects from literal numbers and checks exact
 * results or results within a tolerance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Frames;
using Nortabex.ToolCollection.TCGrinding;
using Nortabex.ToolCollection.TCGrinding.Tools.GrindingWheel;
using Nortabex.ToolCollection.TCMath.Algorithms;
using Nortabex.ToolCollection.TCMath.Geometry;
using Nortabex.ToolCollection.TCMath.Geometry.Elements;
using NUnit.Framework;

namespace Nortabex.Tests.ToolCollection
{
    public class ToolCollectionTests
    {
        [Test]
        public void WheelWithRadiusEdgeGivesOutline()
        {
            // A wheel of diameter 100 and width 10; the last asserts show XMin 0, XMax 10 and the
            // axis at Y 50 following from these.
            var wheel = new GrindingWheel(100, 10, 0);
            wheel.SetEdge(new EdgeRadius(2, 3, Edge.EdgeSide.Left));
            wheel.GetEdge(Edge.EdgeSide.Left).Undercut.Height = 4;
            wheel.GetEdge(Edge.EdgeSide.Left).Undercut.Deep = 1;
            var edge = (EdgeRadius)wheel.GetEdge(Edge.EdgeSide.Left);
            // The edge points are measured from an anchor one radius in from the wheel's left
            // side: (XMin + Radius, 0) = (2, 0).
            var anchor = new Point3D(wheel.XMin + edge.Radius, 0, 0);
            var outline = new[] { edge.Pnt1(anchor), edge.Pnt2(anchor), edge.Pnt3(anchor), edge.Pnt4(anchor), edge.Pnt5(anchor) };
            // The outline runs up the left side from Y 2 to Y 5, steps in by the undercut depth 1
            // between Y 5 and Y 8, and returns to X 0 at Y 9.
            Assert.That(outline.Select(p => (p.X, p.Y)), Is.EqualTo(new[] { (0d, 2d), (0d, 5d), (1d, 5d), (1d, 8d), (0d, 9d) }));
            Assert.That((wheel.XMax, edge.Height), Is.EqualTo((10d, 5d)));
            // The axis passes through Y 50, half the diameter 100, and runs along X.
            wheel.RotationAxis(out var origin, out var direction);
            Assert.That((origin.X, origin.Y, direction.X), Is.EqualTo((0d, 50d, 1d)));
        }

        [Test]
        public void FrameBuilderDrawsFacetteEdgeOfWheel()
        {
            var wheel = new GrindingWheel(100, 10, 0);
            wheel.SetEdge(new EdgeFacette(2, 1, 0, Edge.EdgeSide.Left));
            var builder = new GrindingWheelFrameBuilder(new GrindingWheelContainer(wheel, DressingDirection.Upwards, GrindingWheelType.StandardWheel),
                new GrindingWheelFrameBuilderDataFactory(), new GrindingWheelEdgeFrameBuilderLeft(), new GrindingWheelEdgeFrameBuilderRight(), new Vector(0, 0, 0));
            // The end points are rounded to 9 places so that floating-point error does not break
            // the exact comparison.
            var outline = builder.GetCuttingFrameCurves().Select(curve => (Math.Round(curve.EndPoint.X, 9), Math.Round(curve.EndPoint.Y, 9)));
            // The facette cuts the corner from (0, 1) to (2, 0); the bottom then runs to X 10 and
            // the right side rises to Y 50.
            Assert.That(outline, Is.EqualTo(new[] { (0d, 1d), (2d, 0d), (10d, 0d), (10d, 50d) }));
        }

        [Test]
        public void BoundingBoxOfHalfCircle()
        {
            // The upper half circle of radius 1 about the origin, with angles 0 to π, has the box
            // X −1..1 and Y 0..1; YMax comes from the top of the arc, not from its ends at Y 0.
            var box = new BoundingBox(new Arc(new Point2D(0, 0), 1, 0, Math.PI));
            Assert.That(box.XMin, Is.EqualTo(-1).Within(1e-12));
            Assert.That(box.XMax, Is.EqualTo(1).Within(1e-12));
            Assert.That(box.YMin, Is.EqualTo(0).Within(1e-12));
            Assert.That(box.YMax, Is.EqualTo(1).Within(1e-12));
            var line = new BoundingBox(new Line(0, 2, 1, 3));
            Assert.That(box.Intersects(line), Is.False);
            Assert.That(box.Intersects(line, 0, -1.5), Is.True);
        }

        [Test]
        public void ErrorOfTiltedActualLine()
        {
            var x = Enumerable.Range(0, 11).Select(i => (double)i).ToList();
            var calculator = new ErrorCalculator();
            // The nominal line is the X axis and the actual line rises by 1/100 per unit of X, so
            // the error at X 5 is 0.05 and at X 10 is 0.1.
            calculator.GetError(x, x.Select(_ => 0d).ToList(), x, x.Select(v => v / 100).ToList(), x.Count, false);
            Assert.That(calculator.Error.Count, Is.EqualTo(11));
            Assert.That(calculator.Error[5], Is.EqualTo(0.05).Within(1e-12));
            // For this line the maximum and total deviation both come out at 0.1.
            Assert.That(calculator.MaximumDeviation(), Is.EqualTo(0.1).Within(1e-12));
            Assert.That(calculator.TotalDeviation(), Is.EqualTo(0.1).Within(1e-12));
        }

        [Test]
        public void EvaluatesExpression()
        {
            // Worked: 2 * 49 / 7 = 14, less sqrt(16) = 4 gives 10, and the result of 6 means −2^2
            // is taken as −4.
            Assert.That(new FunctionHandler("2*(3+4)^2/7 - sqrt(16) + -2^2", string.Empty).Evaluate(0), Is.EqualTo(6));
            // The comma in 1,5 is read as a decimal point and x takes the value 3: 9 + 1.5 = 10.5.
            Assert.That(new FunctionHandler("x^2 + 1,5", "x").Evaluate(3), Is.EqualTo(10.5));
        }

        [Test]
        public void EccentricWorkpieceIsGroundToItsCircle()
        {
            // Wheel radius 50 behind the centre; the track is the circle of radius 70 about (3, 4),
            // lift values as 016's analysis makes them (C and X relative to the first track point on +X).
            var track = Enumerable.Range(0, 3600).Select(i => Math.Asin(-4 / 70d) + i * Math.PI / 1800).Select(a => new Point2D(3 + 70 * Math.Cos(a), 4 + 70 * Math.Sin(a))).ToList();
            // Lift is each track point's distance from the origin less startRadius, and the angles
            // come from Atan2, so both are measured about the origin rather than about the
            // circle's centre.
            var startRadius = track[0].Distance(new Point2D(0, 0));
            var grinding = new NumericalGrinding(50, 50, true, true, 0, 0, track.Select(p => p.Distance(new Point2D(0, 0)) - startRadius).ToList(),
                track.Select(p => Math.Atan2(p.Y, p.X)).ToList(), startRadius - 50, Enumerable.Range(0, 90).Select(i => new Point2D(3 + 21 * Math.Cos(i * Math.PI / 45), 4 + 21 * Math.Sin(i * Math.PI / 45))).ToList());
            // Grinding works on the 90 points of the circle of radius 21 about (3, 4); every point
            // left must lie 20 from (3, 4), which is the track radius 70 less the wheel radius 50.
            grinding.Grind();
            Assert.That(grinding.Workpiece.Select(p => p.Distance(new Point2D(3, 4))), Is.All.EqualTo(20).Within(1e-3));
        }

    }
}
