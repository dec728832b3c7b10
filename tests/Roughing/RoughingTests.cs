/*
 * Exercises the profile-wheel roughing pipeline and several of its helpers. Passes builds a
 * straight-line target over a 20 wide wheel and resolves the roughing-curve and builder factories
 * from a fresh application container. It returns the Profile-flagged curves of the resulting NC
 * track, and the first three tests check where those passes lie for single and double dressers.
 * The remaining tests call single helpers directly: the indexed-track fuser, slicing curves from a
 * point, the left separated-border creator on a contour with a near-apex, and the neighbouring
 * A-border lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autofac;
using Nortabex.BLACKCAMSolution;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.BLACKCAMSolution.Common.Programs;
using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;
using Nortabex.EventHandling;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry2D.Classes;
using Nortabex.Geometry.Enumeration;
using Nortabex.Geometry.Extensions;
using Nortabex.Geometry.Tools.Roughing;
using Nortabex.Geometry.Tools.Roughing.ABorder;
using Nortabex.Geometry.Tools.Roughing.CollisionPrevention;
using Nortabex.Geometry.Tools.Roughing.SeparatedBorderStrategy;
using Nortabex.Geometry.Tools.Profiling;
using Nortabex.Geometry.Tools.Profiling.DataClasses;
using Nortabex.Localization;
using Nortabex.ProgramGeneration.Common.Data;
using Nortabex.ProgramGeneration.Roughing;
using Nortabex.ToolCollection.TCGrinding.Tools.GrindingWheel;
using NUnit.Framework;

namespace Nortabex.Tests.Roughing
{
    public class RoughingTests
    {
        /// <summary>
        /// Minimal status stub for the builder. Messages passed to AddNotificationWithLocalizer
        /// land in LocalizedMsgString, and ResetStrings clears it. The notification manager,
        /// localizer and position validator are all null, so a builder path that dereferences them
        /// throws here.
        /// </summary>
        private class ProgramStatus : IProgramStatus
        {
            public ProgramStatusEnum Status { get; set; }
            public string NcCodeComment { get; set; }
            public INotificationManager NotificationManager => null;
            public void AddNotificationWithLocalizer(string message) => LocalizedMsgString = message;
            public string LocalizedMsgString { get; set; }
            public void ResetStrings() => LocalizedMsgString = null;
            public ILocalizer Localizer => null;
            public void AddExpectedProfilingTimeMessage(IProgramCurveData programCurve) { }
            public IProfilingPositionValidator ProfilingPositionValidator => null;
        }

        // Its contact runs left to right over the top, as ProfilingToolFactory builds a dresser below the profile.
        private static IProfilingTool Dresser(double x) => new ProfilingTool(new List<ICurve> { new Arc(new Point(x, 0, 0), 1, 0, Math.PI).Reverse(), new Arc(new Point(x, 0, 0), 1, Math.PI, 2 * Math.PI).Reverse() },
            new List<ICurve>(), new Point(x, 0, 0), true, 1);

        /// <summary>
        /// Roughs a 20 wide straight wheel (stock at Y 0) down to a flat profile at Y 4 with a round dresser of radius 1
        /// and an infeed of 1, and returns the horizontal passes of the NC track.
        /// </summary>
        private static List<INumericalControlCurve> Passes(Func<IGrindingWheelContainer, ProfileWheelRoughingTechnologyData> technologyData, params double[] profileY)
        {
            // Its width of 20 matches the X range 0 to 20 that the target is laid over below. This
            // one instance goes both to the roughing curves and to the technology data callback.
            var wheel = new GrindingWheelContainer(new GrindingWheel(100, 20, 0) { LeftEdge = false }, DressingDirection.Downwards, GrindingWheelType.ProfileWheel);
            // profileY holds heights at evenly spaced X over 0..20, joined by lines, so n values
            // give n - 1 segments. For 6, 1, 6 the X positions are 20*0/2, 20*1/2 and 20*2/2,
            // giving (0,6)-(10,1) and (10,1)-(20,6).
            var target = Enumerable.Range(0, profileY.Length - 1).Select(i => new Line(new Point(20 * i / (profileY.Length - 1), profileY[i], 0), new Point(20 * (i + 1) / (profileY.Length - 1), profileY[i + 1], 0)).CreateContourCurve()).ToList();
            // The track is copied into a list with ToList before the container is disposed at the
            // end of this block.
            using (var container = Program.BuildContainer())
            {
                var curves = container.Resolve<IRoughingCurvesFactory>().CreateRoughingCurves(new List<IContourCurve>(), target, wheel);
                // The callback receives the wheel, so each test can build single or double dresser
                // data around it.
                var result = container.Resolve<IProfileWheelRoughingBuilderFactory>()
                    .CreateBuilder(technologyData(wheel), new ProgramStatus()).BuildProgramCurveData(curves);
                // Only curves whose type includes the Profile flag are kept, and HasFlag also
                // accepts types that combine Profile with other flags.
                return result.NcTrack.Where(c => c.NcType.HasFlag(NcCurveType.Profile)).ToList();
            }
        }

        private static void AssertPassesBetweenStockAndProfile(List<INumericalControlCurve> passes)
        {
            // The dresser centre stays within the raw part widened by its radius, at or below the profile less its radius.
            Assert.That(passes.Count, Is.GreaterThan(1));
            // Each pass must be horizontal: its start and end Y agree to within 1e-6.
            Assert.That(passes.Select(c => c.EndPoint.Y - c.StartPoint.Y), Is.All.EqualTo(0).Within(1e-6));
            // -1 is the stock at Y 0 less the dresser radius 1, and 3 is the profile at Y 4 less
            // that radius.
            Assert.That(passes.Select(c => c.StartPoint.Y), Is.All.InRange(-1 - 1e-6, 3 + 1e-6));
            // The raw part spans X 0..20, so widening it by the radius 1 on both sides gives
            // -1..21.
            Assert.That(passes.SelectMany(c => new[] { c.StartPoint.X, c.EndPoint.X }), Is.All.InRange(-1 - 1e-6, 21 + 1e-6));
            // The top pass must sit exactly at 3, so roughing has to reach the profile offset
            // rather than stop a step below it.
            Assert.That(passes.Max(c => c.StartPoint.Y), Is.EqualTo(3).Within(1e-6));
        }

        [Test]
        public void RoughingWithOneDresserStaysInRawPartAndAboveProfile()
        {
            // Profile heights 4, 4 give one flat line from (0,4) to (20,4).
            AssertPassesBetweenStockAndProfile(Passes(wheel => new ProfileWheelRoughingTechnologyData(0, 1, 100, 50, 2, false, 2, 2, true,
                new SingleDresser(Dresser(0)), 0, "R", wheel, DressingDirection.Downwards), 4, 4));
        }

        [Test]
        public void RoughingOfVProfileStaysOffItsApex()
        {
            // The dresser centre keeps its radius from the apex (10, 1): passes end on the corner arc around it.
            var passes = Passes(wheel => new ProfileWheelRoughingTechnologyData(0, 1, 100, 50, 2, false, 2, 2, true,
                new SingleDresser(Dresser(0)), 0, "R", wheel, DressingDirection.Downwards), 6, 1, 6);
            var apex = new Point(10, 1, 0);
            Assert.That(passes.Count, Is.GreaterThan(1));
            // Where ProjectOn gives no nearest projection, the distance to the nearer end point is
            // used instead. Every pass must stay at least the radius 1 away from the apex.
            Assert.That(passes.Select(c => apex.ProjectOn(c).Nearest?.Distance ?? Math.Min(apex.Distance(c.StartPoint), apex.Distance(c.EndPoint))), Is.All.GreaterThanOrEqualTo(1 - 1e-6));
            // At least one pass must end exactly on the radius 1 circle around the apex, not
            // merely somewhere outside it.
            Assert.That(passes.Min(c => Math.Min(apex.Distance(c.StartPoint), apex.Distance(c.EndPoint))), Is.EqualTo(1).Within(1e-6));
        }

        [Test]
        public void RoughingWithTwoDressersStaysInRawPartAndAboveProfile()
        {
            // Both dressers are the same radius 1 dresser at X 0, so the bounds of the single
            // dresser case must hold unchanged.
            AssertPassesBetweenStockAndProfile(Passes(wheel => new ProfileWheelRoughingDoubleDresserTechnologyData(0, 1, 100, 50, 2, false, 2, 2, true,
                new DoubleDresser(3, 0, 3, 0, DresserLayoutPosition.A, Dresser(0), Dresser(0)), 0, "R", wheel, DressingDirection.Downwards), 4, 4));
        }

        [Test]
        public void FusingMovesTheSinglePassAboveTheBaseTrackInFrontOfTheFusedPass()
        {
            // Section 1 (border 1) holds a pass at Y 6 and, below it, the pass at Y 5 that the pass of section 0 fuses with:
            // the pass at Y 6 has to come before the fused pass, in section 0.
            var tracks = new List<IndexedTcpTrack>
            {
                new IndexedTcpTrack(0, 0, new Line2D(new Point2D(0, 5), new Point2D(4, 5))),
                new IndexedTcpTrack(1, 1, new Line2D(new Point2D(6, 6), new Point2D(10, 6))),
                new IndexedTcpTrack(1, 1, new Line2D(new Point2D(5, 5), new Point2D(10, 5))),
            };
            // The fuser gets the points at X 4 and 10, and fusing is asked for section 0.
            var fused = new IndexedTcpTrackFuser(new List<IPoint> { new Point(4, 0, 0), new Point(10, 0, 0) }).FuseIndexedTcpTracks(tracks, 0);

            // The three input tracks collapse to two: the Y 6 pass first, then the fused Y 5 pass.
            Assert.That(fused.Select(t => t.Line.StartPoint.Y), Is.EqualTo(new[] { 6.0, 5.0 }));
            Assert.That(fused.Select(t => t.SectionId), Is.All.EqualTo(0));
            // The fused pass reaches X 10, the end of the section 1 pass, so the section 0 pass
            // ending at X 4 was joined with it.
            Assert.That(fused.Last().Line.EndPoint.X, Is.EqualTo(10).Within(1e-9));
        }

        [Test]
        public void CurvesFromTheEndOfTheIndexedCurveAreTheCurvesAfterIt()
        {
            var curves = new List<ICurve> { new Line(new Point(0, 0, 0), new Point(1, 0, 0)), new Line(new Point(1, 0, 0), new Point(2, 0, 0)) };

            // Index 0 together with the end point (1,0) of curves[0] must yield only curves[1]:
            // nothing of curves[0] is left after its own end.
            Assert.That(GeneralCurveModificationTools.GetCurvesFromPoint(curves, 0, new Point(1, 0, 0)), Is.EqualTo(new[] { curves[1] }));
        }

        /// <summary>
        /// Timeout fails the test if Create runs longer than 10000 ms instead of throwing.
        /// </summary>
        [Test, Timeout(10000)]
        public void SplittingFailsWhenTheRayOnlyGrazesAnApex()
        {
            // The ray left from (10, 5) grazes the apex (5, 5 - 5e-8): a contact within 1e-7, but the hit lies on no curve within 1e-8.
            ICurve L(double x1, double y1, double x2, double y2) => new ContourLine(new Line(new Point(x1, y1, 0), new Point(x2, y2, 0)));
            // Ten lines form a closed contour. It has a slot from (10,10) down to (10,2) and a
            // notch whose apex (5, 5 - 5e-8) sits just below Y 5, where curves[3] ends.
            var curves = new List<ICurve> { L(0, 0, 20, 0), L(20, 0, 20, 10), L(20, 10, 10, 10), L(10, 10, 10, 5), L(10, 5, 10, 2), L(10, 2, 6, 2),
                L(6, 2, 5, 5 - 5e-8), L(5, 5 - 5e-8, 4, 2), L(4, 2, 0, 2), L(0, 2, 0, 0) };
            var border = new SeparatedBorder(curves, new List<ICurve>(curves));

            // NUnit's Assert.Throws<Exception> demands exactly System.Exception, so a derived
            // exception type would fail this test.
            Assert.Throws<Exception>(() => new SeparatedBorderCreatorLeft().Create(curves[3], border, new List<SeparatedBorder> { border }));
        }

        [Test]
        public void EndProfileMaximumAtTheRightEndHasNoNeighborOnTheRight()
        {
            // End profile: maximum (2, 8), minimum (4, 2), maximum (10, 8) at its right end; the start profile has no minimum.
            var left = new SpecialRoughingProfilePoint(new Point(2, 8, 0), TypeOfSpecialRoughingProfilePoint.Maximum, TypeOfRoughingProfile.EndProfile);
            var bottom = new SpecialRoughingProfilePoint(new Point(4, 2, 0), TypeOfSpecialRoughingProfilePoint.Minimum, TypeOfRoughingProfile.EndProfile);
            var right = new SpecialRoughingProfilePoint(new Point(10, 8, 0), TypeOfSpecialRoughingProfilePoint.Maximum, TypeOfRoughingProfile.EndProfile);
            // The start profile points and parts are empty. The end profile parts pair the minimum
            // with each of the two maxima.
            var data = new ABorderData(new List<SpecialRoughingProfilePoint>(), new List<SpecialRoughingProfilePoint> { left, bottom, right }, new List<ABorderPart>(),
                new List<ABorderPart> { new ABorderPart(new List<ICurve>(), bottom, left), new ABorderPart(new List<ICurve>(), bottom, right) });
            var section = new RoughingSection(RoughingSectionType.MaximumEndProfileRight) { Start = right };

            // (8, 5) lies between the minimum and the right maximum, yet with nothing beyond X 10
            // the finder must return null.
            Assert.That(new NeighborABorderFinder(data).GetNeighborBorder(section, new Point(8, 5, 0)), Is.Null);
        }
    }
}
