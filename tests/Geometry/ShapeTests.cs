/*
 * Checks shape operations built on OpenCascade: cutting a box solid with a plane, and taking the
 * complement of one planar face by another. Both tests judge the result only by the count and the
 * total length of its curves.
 */
using System.Collections.Generic;
using System.Linq;
using BRepPrimAPI;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.Shapes;
using Nortabex.Geometry.Core.Tools;
using NUnit.Framework;

namespace Nortabex.Tests.Geometry
{
    public class ShapeTests
    {
        [Test]
        public void PlaneCutsBoxInARectangle()
        {
            // A 10 x 20 x 30 box with one corner at the origin.
            var box = new BRepPrimAPI_MakeBox(new Point().GpPoint, 10, 20, 30).Shape();

            // The plane z = 5 with its normal along z cuts all four side faces, giving a 10 x 20
            // rectangle of perimeter 60.
            var curves = new PlaneIntersection().GetIntersectionCurves(box, new Point(0, 0, 5), new Vector(0, 0, 1));

            Assert.That(curves.Count, Is.EqualTo(4));
            Assert.That(curves.Sum(c => c.Length), Is.EqualTo(60).Within(1e-7));
        }

        [Test]
        public void SquareCutBySquareLeavesAnL()
        {
            // The second square covers the first one's upper right quarter, from (5, 5) to (10,
            // 10).
            var cut = new Face(Square(0, 0)).Complement(new Face(Square(5, 5)));

            // A 10 x 10 square less its 5 x 5 corner: six edges, 40 long.
            Assert.That(cut.Curves.Count, Is.EqualTo(6));
            Assert.That(cut.Curves.Sum(c => c.Length), Is.EqualTo(40).Within(1e-7));
        }

        /// <summary>
        /// The four sides of a 10 x 10 square with its lower left corner at (x, y), in
        /// counter-clockwise order; the last side returns to the first point, so the outline is
        /// closed.
        /// </summary>
        private static List<ICurve> Square(double x, double y) => new List<ICurve>
        {
            new Line(new Point(x, y), new Point(x + 10, y)),
            new Line(new Point(x + 10, y), new Point(x + 10, y + 10)),
            new Line(new Point(x + 10, y + 10), new Point(x, y + 10)),
            new Line(new Point(x, y + 10), new Point(x, y)),
        };
    }
}
