/*
 * Exercises several geometry jobs with small hand-built inputs: sorting a closed contour, grinding
 * a thread from a tooth profile, running a dresser along a profile, touching a point with a round
 * tool, and building a double dresser from panel values. Panel item collections are faked with
 * FakeItEasy, so each job reads only the values a test sets and default fakes for the rest.
 * Assertions check measurable results such as gaps, areas, heights and distances within small
 * tolerances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FakeItEasy;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.BLACKCAMSolution.Common.PanelItemCollections;
using Nortabex.Geometry.Classes;
using Nortabex.Geometry.Classes.PropertyCurves.ContourCurveCollection;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Extensions;
using Nortabex.Geometry.Tools.Profiling;
using Nortabex.Geometry.Tools.Thread;
using NUnit.Framework;

namespace Nortabex.Tests.Geometry
{
    public class GeometryJobTests
    {
        /// <summary>
        /// Builds a straight contour curve in the z = 0 plane from two end points; the tests use it
        /// for both contours and profiles.
        /// </summary>
        private static IContourCurve ContourLine(double x1, double y1, double x2, double y2) => new Line(new Point(x1, y1, 0), new Point(x2, y2, 0)).CreateContourCurve();

        [Test]
        public void ShuffledSquareBecomesSortedClosedCounterClockwiseCollection()
        {
            // The four sides of a 10 x 10 square are given out of order, and the top side runs
            // from left to right against the others, so the factory must both reorder the sides
            // and turn that one round.
            var curves = new List<IContourCurve> { ContourLine(10, 0, 10, 10), ContourLine(0, 10, 0, 0), ContourLine(0, 10, 10, 10), ContourLine(0, 0, 10, 0) };
            var sorted = ContourCurveCollectionFactory.NewCurveCollection(curves, TypeOfContour.Closed).ToList();

            Assert.That(ContourCurveCollectionFactory.NewCurveCollection(curves, TypeOfContour.Closed), Is.InstanceOf<SortedClosedContourCurvesCollection>());
            // Each curve must end where the next one starts, and the modulo wraps the last curve
            // round to the first, so the loop must also close.
            Assert.That(sorted.Select((c, i) => c.EndPoint.Distance(sorted[(i + 1) % 4].StartPoint)), Is.All.LessThan(1e-9));
            // Shoelace area is positive for a counter-clockwise contour.
            Assert.That(sorted.Sum(c => c.StartPoint.X * c.EndPoint.Y - c.EndPoint.X * c.StartPoint.Y) / 2, Is.EqualTo(100).Within(1e-9));
        }

        [Test]
        public void GroundThreadHasTheDepthOfItsTeeth()
        {
            // Teeth at x = 0, 10 and 20, one pitch of 10 apart. Each rises from y = 0 at 10k - 1
            // to a flat top at y = 1 between 10k - 0.4 and 10k + 0.4, falls back at 10k + 1, and
            // has flat ground 4 long on each side.
            var profile = Enumerable.Range(0, 3).SelectMany(k => new[] { new Line(new Point(10 * k - 5, 0, 0), new Point(10 * k - 1, 0, 0)), new Line(new Point(10 * k - 1, 0, 0), new Point(10 * k - 0.4, 1, 0)), new Line(new Point(10 * k - 0.4, 1, 0), new Point(10 * k + 0.4, 1, 0)), new Line(new Point(10 * k + 0.4, 1, 0), new Point(10 * k + 1, 0, 0)), new Line(new Point(10 * k + 1, 0, 0), new Point(10 * k + 5, 0, 0)) }).ToList<ICurve>();
            var analysis = A.Fake<IThreadWheelAnalysisPanelItemCollection>();
            var wheel = A.Fake<IThreadWheelPanelItemCollection>();
            // The pitch of 10 set here matches the spacing of the teeth in the profile.
            A.CallTo(() => analysis.Pitch.CurrentValue).Returns(10.0);
            A.CallTo(() => analysis.ReferenceDiameter.CurrentValue).Returns(20.0);
            A.CallTo(() => analysis.WheelDiameter.CurrentValue).Returns(300.0);
            A.CallTo(() => analysis.CurrentWheelDiameter.CurrentValue).Returns(300.0);
            A.CallTo(() => wheel.ExternalInternal.CurrentValue).Returns(ExternalInternal.external);
            A.CallTo(() => wheel.DressingPosition.CurrentValue).Returns(DressingPosition.Front);

            var ground = new GroundThreadFactory().Create(profile, analysis, wheel);

            Assert.That(ground.GroundThreadPoints, Is.Not.Empty);
            // The ground points must span the tooth height, from root at y = 0 to top at y = 1,
            // within 0.05.
            Assert.That(ground.GroundThreadPoints.Max(p => p.Y) - ground.GroundThreadPoints.Min(p => p.Y), Is.EqualTo(1).Within(0.05));
        }

        [Test]
        public void SingleDresserFromFactoryRunsAlongTheProfileAtItsTipRadius()
        {
            var items = A.Fake<ISingleDresserPanelItemCollection>();
            A.CallTo(() => items.Radius.CurrentValue).Returns(0.5);
            A.CallTo(() => items.AngleFront.CurrentValue).Returns(60.0);
            A.CallTo(() => items.Angle.CurrentValue).Returns(30.0);
            A.CallTo(() => items.Width.CurrentValue).Returns(5.0);
            A.CallTo(() => items.Orientation.CurrentValue).Returns(UpwardsDownwardsDirection.Upwards);
            var tool = new ProfilingToolFactory(new DoubleDresserFactory(), new FrameBuilderFactory(null, null, null, null)).CreateProfilingTool(true, false, items);
            var profile = new List<IContourCurve> { ContourLine(0, 0, 10, 0), ContourLine(10, 0, 20, 5) };

            var track = new ProfilingWithToolOnRightSideOfProfile(new StartEndVerifierWithoutCheck(), new RemoveStartEndCorner()).CreateTcpTrack(tool, profile);

            Assert.That(track, Is.Not.Empty);
            // Every start, middle and end point of the track must lie the tip radius 0.5 from the
            // nearest profile curve. When projection gives no nearest point for a curve, the
            // distance to that curve's nearer end point is used instead.
            Assert.That(track.SelectMany(c => new[] { c.StartPoint, c.MiddlePoint, c.EndPoint }).Select(p => profile.Min(c => p.ProjectOn(c).Nearest?.Distance ?? Math.Min(p.Distance(c.StartPoint), p.Distance(c.EndPoint)))), Is.All.EqualTo(0.5).Within(1e-6));
        }

        [Test]
        public void RoundToolBaseTouchesPointWithTcpOneRadiusAlongTheNormal()
        {
            // A round tool of radius 1 made of two half circles around the origin, with its TCP at
            // the centre.
            var tool = new ProfilingToolBase(new List<ICurve> { new Arc(new Point(0, 0, 0), 1, 0, Math.PI), new Arc(new Point(0, 0, 0), 1, Math.PI, 2 * Math.PI) }, new Point(0, 0, 0), false, 1);

            // Asks where the TCP must be for the tool to touch (5, 0) on the side that the normal
            // (0, 1) points to.
            var contacts = tool.GetPossibleContactInformationForPoint(new Point(5, 0, 0), new Vector(0, 1, 0));

            // With the TCP at the centre, touching (5, 0) along the normal puts the TCP one radius
            // up, at (5, 1). Rounding to 9 places lets the tuples compare exactly.
            Assert.That(contacts.Select(c => (Math.Round(c.LocationOfTcp.X, 9), Math.Round(c.LocationOfTcp.Y, 9))), Is.Not.Empty.And.All.EqualTo((5.0, 1.0)));
        }

        [Test]
        public void DoubleDresserFromFactoryIsOffsetByPanelOffsetsAndRadii()
        {
            var items = A.Fake<IDoubleDresserPanelItemCollection>();
            A.CallTo(() => items.RadiusDresser1.CurrentValue).Returns(2.0);
            A.CallTo(() => items.RadiusDresser2.CurrentValue).Returns(3.0);
            A.CallTo(() => items.OffsetZ.CurrentValue).Returns(10.0);
            A.CallTo(() => items.OffsetX.CurrentValue).Returns(5.0);
            A.CallTo(() => items.Orientation.CurrentValue).Returns(UpwardsDownwardsDirection.Upwards);

            var dresser = new DoubleDresserFactory().CreateDoubleDresser(items, true, null, null);

            // Both centre offsets are compared as one tuple, so a swap of X and Y also fails.
            Assert.That((dresser.OffsetXRadiusCenter, dresser.OffsetYRadiusCenter), Is.EqualTo((15.0, 4.0)));
            Assert.That(dresser.DresserLayoutPosition, Is.EqualTo(DresserLayoutPosition.B));
        }
    }
}
