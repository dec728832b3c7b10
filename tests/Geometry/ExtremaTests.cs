/*
 * Checks that the extrema between a line and an arc report the nearest distance together with the
 * matching point on each curve.
 */
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions.Extrema;
using NUnit.Framework;

namespace Nortabex.Tests.Geometry
{
    public class ExtremaTests
    {
        [Test]
        public void NearestPointsOfLineAndArc()
        {
            var line = new Line(new Point(-5, 0), new Point(5, 0));
            var arc = new Arc(new Point(0, 3), 1);

            var nearest = line.GetExtrema(arc).Nearest;

            // The line lies on y = 0 and the arc's centre is 3 above it, so the nearest gap is 3 -
            // 1 = 2. It is reached at (0, 0) on the line, straight below the centre, and at (0, 2)
            // on the arc.
            Assert.That(nearest.Distance, Is.EqualTo(2).Within(1e-7));
            Assert.That(nearest.CurvePoint.IsEqual(new Point(0, 0), 1e-7));
            Assert.That(nearest.OtherCurvePoint.IsEqual(new Point(0, 2), 1e-7));
        }
    }
}
