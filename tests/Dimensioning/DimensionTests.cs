/*
 * Builds dimensions through the length, radius and angle factories and checks where the selectable
 * element lies, given the measured points or arc and the text position.
 */
using Nortabex.Dimensioning;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using NUnit.Framework;

namespace Nortabex.Tests.Dimensioning
{
    public class DimensionTests
    {
        [Test]
        public void LengthInXRunsAtTheTextHeight()
        {
            // Measuring (0,0) to (30,5) with the text at y = 20: the selectable line runs along X
            // from 0 to 30 at height 20, so it spans the X difference, not the slanted distance.
            var dimension = new LengthDimensionFactory().BuildAbsoluteLength(1, 2, 1, "", new Point(0, 0, 0), new Point(30, 5, 0), new Point(15, 20, 0));

            Assert.That(dimension.Selectable.StartPoint.IsEqual(new Point(0, 20, 0)));
            Assert.That(dimension.Selectable.EndPoint.IsEqual(new Point(30, 20, 0)));
            Assert.That(dimension.Count, Is.GreaterThan(10)); // arrows, text "30.00", markers
        }

        [Test]
        public void DiameterSpansTheCircle()
        {
            // A circle of radius 10 about the origin: the dimension's start and end, and the ends
            // of its selectable line, lie 20 apart, which is the diameter.
            var dimension = new LengthDimensionFactory().BuildDiameter(0, 1, 1, "Ø", null, null, new Point(0, 20, 0), new Arc(new Axis(new Point(0, 0, 0)), 10));

            Assert.That(dimension.Start.Distance(dimension.End), Is.EqualTo(20).Within(1e-9));
            Assert.That(dimension.Selectable.StartPoint.Distance(dimension.Selectable.EndPoint), Is.EqualTo(20).Within(1e-9));
        }

        [Test]
        public void RadiusLeaderEndsOnTheArc()
        {
            // With the text at (30,0) and a radius 10 arc about the origin, the leader ends at
            // (10,0), the arc point on the side toward the text.
            var dimension = new RadiusDimensionFactory().Create(2, 1, new Point(30, 0, 0), new Arc(new Axis(new Point(0, 0, 0)), 10));

            Assert.That(dimension.Selectable.EndPoint.IsEqual(new Point(10, 0, 0)));
            Assert.That(dimension.Count, Is.GreaterThan(3));
        }

        [Test]
        public void AngleArcPassesThroughTheTextPosition()
        {
            var line1 = new Line(new Point(0, 0, 0), new Point(10, 0, 0));
            var line2 = new Line(new Point(0, 0, 0), new Point(0, 10, 0));

            var dimension = new AngleDimensionFactory().Build(0, 0, 1, new Point(5, 5, 0), line1, line2);

            Assert.That(dimension.Selectable, Is.InstanceOf<Arc>());
            // The text point (5,5) lies sqrt(50) ≈ 7.07 from the lines' common point (0,0), so the
            // arc through it has that radius.
            Assert.That(((Arc)dimension.Selectable).Radius, Is.EqualTo(System.Math.Sqrt(50)).Within(1e-9));
        }
    }
}
