/*
 * Checks how dresser contact elements place the TCP for a profile point and its normal, and when
 * two corners are equal or two arcs touch.
 */
using System;
using Nortabex.Geometry2D.Classes;
using Nortabex.Geometry2D.Tools.Profiling.Contact;
using NUnit.Framework;

namespace Nortabex.Tests.Geometry
{
    public class DresserContactTests
    {
        [Test]
        public void DresserTouchesWithArcAndCorner()
        {
            // Dresser radius 1 whose lowest point is the TCP at the origin; normals span 45° either side of +Y.
            var arc = new Arc2D(new Axis2D(new Point2D(0, 1)), 1, Math.PI, 2 * Math.PI);
            // The arc and the corner are given the same bounding normals, (-1,1) and (1,1).
            var arcElement = new ContactElementArc(arc, new Point2D(), new Vector2D(-1, 1), new Vector2D(1, 1), true, 0, 0);
            var corner = new ContactElementCorner(new Point2D(1, 0), new Point2D(), new Vector2D(-1, 1), new Vector2D(1, 1), true, 1, 1);
            var point = new Point2D(3, 2);
            var normal = new Vector2D(1, 2);

            var arcTcp = arcElement.CalculateContact(point, normal).LocationOfTcp;
            var cornerTcp = corner.CalculateContact(point, normal).LocationOfTcp;

            // The dresser centre lies one radius along the normal from the touched point.
            Assert.That(arcTcp.X, Is.EqualTo(3 + 1 / Math.Sqrt(5)).Within(1e-9));
            // Worked example: the unit normal of (1,2) is (1,2)/sqrt(5), and adding it to (3,2)
            // gives the centre. The TCP sits one radius below the centre, hence the -1 on Y.
            Assert.That(arcTcp.Y, Is.EqualTo(2 + 2 / Math.Sqrt(5) - 1).Within(1e-9));
            // The corner lies at (1,0) from the TCP at the origin, so touching (3,2) with the
            // corner puts the TCP at (3,2) - (1,0) = (2,2).
            Assert.That(cornerTcp.X, Is.EqualTo(2).Within(1e-9));
            Assert.That(cornerTcp.Y, Is.EqualTo(2).Within(1e-9));
            // The normal (1,-1) lies outside the span between (-1,1) and (1,1), and the corner
            // returns ContactInformationEmpty.
            Assert.That(corner.CalculateContact(point, new Vector2D(1, -1)), Is.TypeOf<ContactInformationEmpty>());
        }

        [Test]
        public void CornersAtDifferentPointsAreNotEqual()
        {
            var corner = new ContactElementCorner(new Point2D(1, 0), new Point2D(), new Vector2D(-1, 1), new Vector2D(1, 1), true, 1, 1);
            var other = new ContactElementCorner(new Point2D(-1, 0), new Point2D(), new Vector2D(-1, 1), new Vector2D(1, 1), true, 1, 1);

            // The normals and flags are the same and only the corner point differs, which is
            // enough for IsEqual to return false.
            Assert.That(corner.IsEqual(other), Is.False);
        }

        [Test]
        public void InnerTangentArcsTouchAtTheirCommonPoint()
        {
            // Radius 1 about (0,1) touches radius 2 about the origin from inside at (0,2).
            var outer = new Arc2D(2, 0, 2 * Math.PI);
            var inner = new Arc2D(new Axis2D(new Point2D(0, 1)), 1, 0, 2 * Math.PI);

            // The out parameters are angles on each arc: π/2 on both points to (0,2), which is 2
            // above the origin and 1 above (0,1).
            Assert.That(new SimpleContact().HasContactArcArc(outer, inner, out var parameterOuter, out var parameterInner));
            Assert.That(parameterOuter, Is.EqualTo(Math.PI / 2).Within(1e-9));
            Assert.That(parameterInner, Is.EqualTo(Math.PI / 2).Within(1e-9));
        }
    }
}
