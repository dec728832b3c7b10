/*
 * Tests two helpers of the testing library on sample data. The first shuffles a stored fixture
 * contour and checks that SortCurves restores its order without gaps. The second captures what
 * CreateContourCurveGenerationCode writes to the console and checks the emitted factory calls line
 * by line.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Testing.Data;
using Nortabex.Testing.Extensions;
using Nortabex.Testing.Tools;
using NUnit.Framework;

namespace Nortabex.Tests.Testing
{
    public class ProjectDataStoreTests
    {
        [Test]
        public void ShuffledFixtureContourIsSortedBackIntoItsOrder()
        {
            var contour = ProjectDataStoreSingleton.Instance.ProfileProjects["ProfileWithFourArcs"].ContourCurves.Cast<ICurve>().ToList();
            // Odd-indexed curves come first, then the even-indexed ones; for example, five curves
            // arrive as 1, 3, 0, 2, 4.
            var sorting = new SortCurves(contour.Where((c, i) => i % 2 == 1).Concat(contour.Where((c, i) => i % 2 == 0)), TypeOfContour.Open);

            Assert.That(sorting.SortingDoneWithoutErrors);
            Assert.That(sorting.SortedCurves, Has.Count.EqualTo(contour.Count));
            AssertTools.AssertThatCurvesHaveNoGaps(sorting.SortedCurves);
            // Matching the first and last curves with the fixture rules out a sorted result that
            // runs in reverse.
            AssertTools.AssertThatStartEndPointsAreEqual(sorting.SortedCurves.First(), contour.First());
            AssertTools.AssertThatStartEndPointsAreEqual(sorting.SortedCurves.Last(), contour.Last());
        }

        [Test]
        public void ContourCurveGenerationCodeIsOneClosedCallPerCurve()
        {
            var output = new StringWriter();
            var console = Console.Out;
            // Console output is redirected so the generated code can be read back. The finally
            // block restores the previous writer even if generation throws.
            Console.SetOut(output);
            try
            {
                // The input is a contour line with feed 100 and a plain arc from 1.5π to 2π.
                new List<ICurve> { PropertyCurveFactory.CreateContourCurve(100, new Line(new Point(0, 0, 0), new Point(10, 0, 0))), new Arc(new Point(10, 5, 0), 5, 1.5 * Math.PI, 2 * Math.PI) }.CreateContourCurveGenerationCode();
            }
            finally
            {
                Console.SetOut(console);
            }

            // The factory's (feed, B angle, curve) overload, closed on the line it opens.
            var lines = output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            Assert.That(lines, Has.Length.EqualTo(4), output.ToString());
            Assert.That(lines[1], Does.StartWith(" PropertyCurveFactory.CreateContourCurve(100, double.NaN, new Line(").And.EndWith(")),"));
            // The plain arc is emitted with feed -1, and its start angle 1.5π is written as 3 *
            // Math.PI / 2.
            Assert.That(lines[2], Does.StartWith(" PropertyCurveFactory.CreateContourCurve(-1, double.NaN, new Arc(").And.EndWith("3 * Math.PI / 2, 2 * Math.PI)),"));
            // Each of the two emitted call lines opens and closes the same number of parentheses.
            Assert.That(lines.Skip(1).Take(2).Select(l => l.Count(c => c == '(') - l.Count(c => c == ')')), Is.All.EqualTo(0));
        }
    }
}
