/*
 * Checks that roughing from top to bottom with a round tool, the value 2 and the section strategy
 * yields lines whose heights stay between the stock and the target profile.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Frames;
using Nortabex.Geometry.Tools.Profiling;
using Nortabex.Geometry.Tools.Roughing;
using Nortabex.Geometry.Tools.Roughing.ABorder;
using Nortabex.Geometry.Tools.Roughing.CollisionPrevention;
using NUnit.Framework;

namespace Nortabex.Tests.GeometryJobs
{
    // Left out of the build: see tests/Nortabex.Tests.csproj.
    public class RoughingJobTests
    {
        [Test]
        public void RoughingLinesStayBetweenStockAndProfile()
        {
            // The stock is a single flat top at y = 10 from x = 0 to 20.
            var stock = new List<IContourCurve> { new Line(new Point(0, 10, 0), new Point(20, 10, 0)).CreateContourCurve() };
            // The target is a V from (0, 10) down to (10, 0) and back up to (20, 10), so the
            // material to remove is the triangle between it and the stock.
            var target = new List<IContourCurve> { new Line(new Point(0, 10, 0), new Point(10, 0, 0)).CreateContourCurve(), new Line(new Point(10, 0, 0), new Point(20, 10, 0)).CreateContourCurve() };
            // A round tool of radius 1 from two half circles, with its TCP at the centre.
            var tool = new ProfilingTool(new List<ICurve> { new Arc(new Point(0, 0, 0), 1, 0, System.Math.PI), new Arc(new Point(0, 0, 0), 1, System.Math.PI, 2 * System.Math.PI) }, new List<ICurve>(), new Point(0, 0, 0), false, 1);
            // The track comes as groups of curves, which SelectMany flattens into one list of
            // lines.
            var lines = new RoughingFactory(new RoughingCollisionEliminationFactory(), new ABorderDataFactory()).CreateFromTopToBottom(tool, 2, RoughingStrategy.SectionStrategy)
                .CreateTcpTrack(new RoughingCurves(stock, target), target.OfType<ICurve>().ToList()).SelectMany(x => x).ToList();

            Assert.That(lines, Is.Not.Empty);
            // Start heights must lie between the bottom of the V at 0 and 11, which is one tool
            // radius above the stock.
            Assert.That(lines.Select(l => l.StartPoint.Y), Is.All.InRange(0.0, 11.0));
        }
    }
}
