/*
 * Tests for contour sorting and gap closing. In the first test, a shuffled square with one
 * reversed line and a small gap goes through SortCurves and then CloseTools.CloseGaps. The closed
 * result is then checked joint by joint, including the joint from the last curve back to the
 * first. In the second test, an open chain and a separate closed loop go through SortCurves, and
 * the test checks that both are kept and that gaps are reported.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Tools;
using NUnit.Framework;

namespace Nortabex.Tests.Geometry
{
    public class ContourTests
    {
        [Test]
        public void ShuffledSquareWithGapIsSortedAndClosed()
        {
            // A 10 x 10 square given out of order, one line reversed, with a 0.001 gap at (10, 10).
            var curves = new List<ICurve>
            {
                new Line(new Point(10, 10.001), new Point(0, 10)),
                new Line(new Point(0, 0), new Point(10, 0)),
                new Line(new Point(0, 0), new Point(0, 10)),
                new Line(new Point(10, 0), new Point(10, 10)),
            };

            // The curves are sorted before closing, so CloseGaps gets them in chain order. The
            // Closed contour type ties the last curve back to the first.
            var sorted = new SortCurves(curves, TypeOfContour.Closed, new SetDirectionDefault()).SortedCurves;
            // The loop below is only meaningful once the out parameter reports NoError.
            var closed = CloseTools.CloseGaps(sorted, false, out CloseTools.ClosingError error);

            Assert.That(error, Is.EqualTo(CloseTools.ClosingError.NoError));
            // The modulo wraps index 3 to 0, so the joint from the last line back to the first is
            // checked too. The 1e-7 tolerance is far below the 0.001 gap, so that gap must really
            // be closed, not just tolerated.
            for (int i = 0; i < closed.Count; i++)
                Assert.That(closed[i].EndPoint.IsEqual(closed[(i + 1) % closed.Count].StartPoint, 1e-7));
        }

        [Test]
        public void ClosedLoopApartFromTheChainIsKept()
        {
            var curves = new List<ICurve>
            {
                new Line(new Point(0, 0), new Point(1, 0)),
                new Line(new Point(1, 0), new Point(2, 0)),
                new Line(new Point(10, 10), new Point(11, 10)),
                new Line(new Point(11, 10), new Point(11, 11)),
                new Line(new Point(11, 11), new Point(10, 11)),
                new Line(new Point(10, 11), new Point(10, 10)),
            };

            // The chain runs from (0, 0) to (2, 0), and the loop is a unit square at (10, 10); the
            // two never touch.
            var sorter = new SortCurves(curves, TypeOfContour.Open);

            // All six lines must come back, so the unconnected loop is not dropped. HasGaps must
            // report the jump between the chain and the loop.
            Assert.That(sorter.SortedCurves, Has.Count.EqualTo(6));
            Assert.That(sorter.HasGaps);
        }
    }
}
