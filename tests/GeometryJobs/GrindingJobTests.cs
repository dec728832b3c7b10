/*
 * Tests for grinding analysis. The first test passes a trapezoidal thread tooth through
 * ThreadDistortionBuilder and checks that its depth is kept while its flanks move. The other two
 * tests give a circle of radius 20 to OutOfRoundGrindingAnalysisWithGeneratedToolTrack. One of
 * them checks that a centred circle is ground round. The other checks that a shifted circle's
 * nominal curves are rearranged to start at its farthest point, turned onto the x axis.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Tools.Converting;
using Nortabex.Geometry.Tools.OutOfRoundGrindingAnalysis;
using Nortabex.Geometry.Tools.Thread;
using NUnit.Framework;

namespace Nortabex.Tests.GeometryJobs
{
    public class GrindingJobTests
    {
        [Test]
        public void ThreadDistortionKeepsDepthAndMovesFlanks()
        {
            // The tooth is a trapezoid with a flat top at y = 1. At half depth, y = 0.5, its
            // flanks are at x = ±0.7, since -1 + 0.6 · 0.5 = -0.7.
            var tooth = new List<ICurve> { new Line(new Point(-1, 0, 0), new Point(-0.4, 1, 0)), new Line(new Point(-0.4, 1, 0), new Point(0.4, 1, 0)), new Line(new Point(0.4, 1, 0), new Point(1, 0, 0)) };
            var builder = new ThreadDistortionBuilder(new ThreadProperties(10, 20, true, DressingPosition.Front), 300, new DistortedThreadSimplifierSpline(new ConverterSplineToArcsAndLines()));
            var distorted = builder.GetDistortedProfile(tooth, DressingPosition.Front);

            // The maximum y near 1 and the minimum near 0, both within 0.05, show that the depth
            // is kept. The last check asks that distorted points at y = 0.5 keep more than 1e-3
            // away from the undistorted flank x of ±0.7.
            Assert.That(distorted.Max(p => p.Y), Is.EqualTo(1).Within(0.05));
            Assert.That(distorted.Min(p => p.Y), Is.EqualTo(0).Within(0.05));
            // The lead angle tilts the wheel, so a flank point of the tooth lands elsewhere on the wheel.
            Assert.That(distorted.Where(p => Math.Abs(p.Y - 0.5) < 0.01).Min(p => Math.Abs(Math.Abs(p.X) - 0.7)), Is.GreaterThan(1e-3));
        }

        [Test]
        public void RoundWorkpieceIsGroundRound()
        {
            // A circle of radius 20 around the origin, made of two half arcs.
            var circle = new List<ICurve> { new ContourArc(new Arc(new Point(0, 0, 0), 20, 0, Math.PI)), new ContourArc(new Arc(new Point(0, 0, 0), 20, Math.PI, 2 * Math.PI)) };
            var analysis = new OutOfRoundGrindingAnalysisWithGeneratedToolTrack(400, true, false, 400, 0, 0, circle, 0, new Nortabex.Geometry.Tools.IntersectionDetector(new ConverterSplineToArcsAndLines(), new Nortabex.Geometry.Tools.IntersectionDetectorHelper()));
            var ground = analysis.GetGroundWorkpiece();

            Assert.That(analysis.Error, Is.EqualTo(GrindingAnalysisError.NoError));
            // Every ground point must be 20 from the origin within 1e-3.
            Assert.That(ground.Select(p => Math.Sqrt(p.X * p.X + p.Y * p.Y)), Is.All.EqualTo(20).Within(1e-3));
        }

        [Test]
        public void ShiftedCircleWithItsFarthestPointAtASmallAngleStartsOnTheXAxis()
        {
            // The centre lies 1 from the origin at 0.0005 rad, so the farthest point (21 from the origin) is turned onto the x axis.
            var center = new Point(Math.Cos(0.0005), Math.Sin(0.0005), 0);
            // The arcs start at 1 rad, not at the farthest point, so the arranging step has to
            // move the start.
            var circle = new List<ICurve> { new ContourArc(new Arc(center, 20, 1, 1 + Math.PI)), new ContourArc(new Arc(center, 20, 1 + Math.PI, 1 + 2 * Math.PI)) };
            var analysis = new OutOfRoundGrindingAnalysisWithGeneratedToolTrack(400, true, true, 400, 0, 0, circle, 0, new Nortabex.Geometry.Tools.IntersectionDetector(new ConverterSplineToArcsAndLines(), new Nortabex.Geometry.Tools.IntersectionDetectorHelper()));
            // Only the arranging step runs here, without grinding the workpiece.
            var arranged = analysis.CheckAndArrangeNominalCurves();

            Assert.That(analysis.Error, Is.EqualTo(GrindingAnalysisError.NoError));
            // The farthest point is 1 + 20 = 21 from the origin. Without the turn of 0.0005 rad,
            // its y would be about 21 · 0.0005 ≈ 0.0105, which is far outside 1e-7.
            Assert.That(arranged.First().StartPoint.IsEqual(new Point(21, 0, 0), 1e-7));
        }
    }
}
