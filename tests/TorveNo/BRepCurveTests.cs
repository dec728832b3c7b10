/*
 * Writes an Open CASCADE line segment out through LinqToXsdTools as BRep text, reads it back, and
 * checks that both ends survive the round trip.
 */
using Geom;
using GeomAdaptor;
using gp;
using Nortabex.TorveNo;
using NUnit.Framework;

namespace Nortabex.Tests.TorveNo
{
    public class BRepCurveTests
    {
        [Test]
        public void LineWrittenAsBRepStringIsReadBack()
        {
            // The segment of a line from (1, 2, 0) in direction (3, 4, 0) / 5, parameter 0 to 10.
            var line = new GeomAdaptor_Curve(new Geom_Line(new gp_Pnt(1, 2, 0), new gp_Dir(3, 4, 0)), 0, 10);

            var xmlCurves = LinqToXsdTools.GetCurves(new[] { line });
            Assert.That(xmlCurves[0].Shape, Does.Contain("CASCADE Topology"));
            var curve = LinqToXsdTools.GetCurves(xmlCurves)[0];

            Assert.That(curve.Value(curve.FirstParameter()).Distance(new gp_Pnt(1, 2, 0)), Is.LessThan(1e-7));
            // gp_Dir normalizes (3, 4, 0) to (0.6, 0.8, 0), so the end at parameter 10 is (1 + 6,
            // 2 + 8, 0) = (7, 10, 0).
            Assert.That(curve.Value(curve.LastParameter()).Distance(new gp_Pnt(7, 10, 0)), Is.LessThan(1e-7));
        }
    }
}
