using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Testing.Data;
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
            // The odd-indexed curves come first, then the even-indexed ones, so no two neighbours
            // stay adjacent. Four curves 0, 1, 2, 3 arrive as 1, 3, 0, 2.
            var sorting = new SortCurves(contour.Where((c, i) => i % 2 == 1).Concat(contour.Where((c, i) => i % 2 == 0)), TypeOfContour.Open);

            Assert.That(sorting.SortingDoneWithoutErrors);
            Assert.That(sorting.SortedCurves, Has.Count.EqualTo(contour.Count));
            AssertTools.AssertThatCurvesHaveNoGaps(sorting.SortedCurves);
            // Matching both ends against the fixture checks that the chain keeps the fixture's
            // start and direction, not only that it has no gaps.
            AssertTools.AssertThatStartEndPointsAreEqual(sorting.SortedCurves.First(), contour.First());
            AssertTools.AssertThatStartEndPointsAreEqual(sorting.SortedCurves.Last(), contour.Last());
        }
    }
}
