/*
 * Checks 2D intersections of lines and arcs, through both AdvancedIntersection2D and
 * Intersection2DTools, including cases that must give no points at all.
 */
using System;
using System.Linq;
using Nortabex.Geometry2D.Classes;
using Nortabex.Geometry2D.Tools;
using NUnit.Framework;

namespace Nortabex.Tests.Geometry
{
    public class Intersection2DTests
    {
        [Test]
        public void LineCrossesUpperHalfCircleTwice()
        {
            var line = new Line2D(new Point2D(-2, 0.5), new Point2D(2, 0.5));
            // The arc of radius 1 from 0 to π is the upper half of the unit circle. The line y =
            // 0.5 meets it where x² = 1 - 0.25, so x = ±√0.75.
            var arc = new Arc2D(1, 0, Math.PI);

            var points = new AdvancedIntersection2D(line, arc).IntersectionPoints.OrderBy(p => p.X).ToList();

            Assert.That(points.Count, Is.EqualTo(2));
            Assert.That(points[0].X, Is.EqualTo(-Math.Sqrt(0.75)).Within(1e-9));
            Assert.That(points[1].X, Is.EqualTo(Math.Sqrt(0.75)).Within(1e-9));
            Assert.That(points[1].Y, Is.EqualTo(0.5).Within(1e-9));
        }

        [Test]
        public void CircleInsideAnotherHasNoIntersection()
        {
            // The circle of radius 1 around (0.5, 0) lies wholly inside the circle of radius 3,
            // since 0.5 + 1 < 3, so they never meet.
            var points = Intersection2DTools.Intersection(new Arc2D(3), new Arc2D(new Axis2D(new Point2D(0.5, 0)), 1));

            Assert.That(points, Is.Empty);
        }

        [Test]
        public void OppositeParallelLinesHaveNoIntersection()
        {
            // The lines lie on y = 0 and y = 1 and run in opposite directions; parallel lines must
            // give an empty result whatever their direction.
            var points = Intersection2DTools.Intersection(new Line2D(new Point2D(0, 0), new Point2D(1, 0)), new Line2D(new Point2D(0, 1), new Point2D(-1, 1)));

            Assert.That(points, Is.Empty);
        }
    }
}
