/*
 * Checks that a B-spline built through four points interpolates them: it starts on the first
 * point, ends on the last, and passes through an inner one.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Tools;
using NUnit.Framework;

namespace Nortabex.Tests.Geometry
{
    public class SplineTests
    {
        [Test]
        public void SplinePassesThroughItsPoints()
        {
            var points = new List<IPoint> { new Point(0, 0), new Point(1, 1), new Point(2, 0), new Point(3, 1) };

            var spline = BSplineFactory.MakeSpline(new List<IPoint>(points), false, false);

            Assert.That(spline.StartPoint.IsEqual(points[0], 1e-7));
            Assert.That(spline.EndPoint.IsEqual(points[3], 1e-7));
            Assert.That(spline.IsPointOnCurve(points[1], 1e-7));
        }
    }
}
