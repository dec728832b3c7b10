/*
 * Drives geometry builders the way mixed mouse and keyboard input would. Each Update receives
 * either a clicked Point or a typed string, and the builder fills its ParameterCollection in
 * order. One ObservableConstruction is passed as both constructor arguments. The SetUp handlers
 * record the latest preview and whether Finished fired, and the tests read these fields after the
 * final input.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Topology.Construction;
using Nortabex.Topology.Construction.Builder;
using Nortabex.Topology.Construction.Input;
using NUnit.Framework;

namespace Nortabex.Tests.Dimensioning
{
    public class BuilderTests
    {
        private ObservableConstruction construction;
        private List<object> preview;
        private bool finished;

        /// <summary>
        /// Building a new construction and new handlers for every test keeps preview and finished
        /// from carrying over between tests.
        /// </summary>
        [SetUp]
        public void Listen()
        {
            construction = new ObservableConstruction();
            preview = new List<object>();
            finished = false;
            // Each event replaces the list, so only the latest preview is kept.
            construction.PreviewAvailable += (s, e) => preview = e.ToList();
            construction.Finished += (s, e) => finished = true;
        }

        [Test]
        public void LineFromClickAndTypedPoint()
        {
            var builder = new TwoPointGeometryLineBuilder(construction, construction, new ParameterCollection(new PointParameter("Start"), new PointParameter("End")));

            builder.Update(new Point(0, 0, 0));
            // An empty string leaves the pending End parameter unfilled, so finished stays false.
            builder.Update("");
            Assert.That(finished, Is.False);
            // A typed point is two numbers separated by a space; here 10 and 5 give the end point
            // (10, 5, 0).
            builder.Update("10 5");

            var line = (Line)preview.Single();
            Assert.That(finished);
            Assert.That(line.EndPoint.IsEqual(new Point(10, 5, 0)));
        }

        [Test]
        public void CircleFromClickAndTypedRadius()
        {
            var builder = new CircleByCenterRadiusBuilder(construction, construction, new ParameterCollection(new PointParameter("Center"), new DoubleParameter("Radius")));

            builder.Update(new Point(1, 2, 0));
            builder.Update("");
            Assert.That(finished, Is.False);
            builder.Update("5");

            var circle = (Arc)preview.Single();
            Assert.That(finished);
            Assert.That(circle.Radius, Is.EqualTo(5));
            Assert.That(circle.Center.IsEqual(new Point(1, 2, 0)));
        }

        [Test]
        public void RectangleFromCornerAndTypedSides()
        {
            var builder = new RectangleBuilder(construction, construction, new ParameterCollection(new PointParameter("Corner"), new DoubleParameter("Width"), new DoubleParameter("Height")));

            builder.Update(new Point(0, 10, 0));
            builder.Update("20");
            // The non-numeric "x" is not taken as the height, so the builder keeps waiting for
            // one.
            builder.Update("x");
            Assert.That(finished, Is.False);
            builder.Update("10");

            var sides = preview.Cast<ICurve>().ToList();
            Assert.That(finished);
            // A 20 by 10 rectangle has four sides totalling 20 + 10 + 20 + 10 = 60.
            Assert.That(sides.Sum(x => x.StartPoint.Distance(x.EndPoint)), Is.EqualTo(60).Within(1e-9));
        }
    }
}
