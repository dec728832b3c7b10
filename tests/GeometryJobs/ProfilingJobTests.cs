/*
 * Runs profiling jobs with round dressers built from two half circles: the TCP track along a
 * profile, mirroring a form dresser, and sharing a profile between the two dressers of a double
 * dresser. Profiles are built from flat point lists, and results are checked by distances,
 * positions and lengths.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Extensions;
using Nortabex.Geometry.Tools.Profiling;
using NUnit.Framework;

namespace Nortabex.Tests.GeometryJobs
{
    public class ProfilingJobTests
    {
        /// <summary>
        /// Turns a flat list x0, y0, x1, y1, ... into lines between consecutive points, so six
        /// numbers give two lines. A trailing odd number is ignored: seven numbers still give 7 / 2
        /// - 1 = 2 lines.
        /// </summary>
        private static List<IContourCurve> Profile(params double[] xy) =>
            Enumerable.Range(0, xy.Length / 2 - 1).Select(i => new Line(new Point(xy[2 * i], xy[2 * i + 1], 0), new Point(xy[2 * i + 2], xy[2 * i + 3], 0)).CreateContourCurve()).ToList();

        // A round dresser tip of radius 1 with its TCP in the centre.
        private static ProfilingTool Dresser(double x, bool workpieceIsOnLeftSide) =>
            new ProfilingTool(new List<ICurve> { new Arc(new Point(x, 0, 0), 1, 0, Math.PI), new Arc(new Point(x, 0, 0), 1, Math.PI, 2 * Math.PI) }, new List<ICurve>(), new Point(x, 0, 0), workpieceIsOnLeftSide, 1);

        [Test]
        public void TcpTrackOfRoundDresserRunsAtItsRadius()
        {
            // A flat line from (0, 0) to (10, 0), then a rise to (20, 5).
            var profile = Profile(0, 0, 10, 0, 20, 5);
            var track = new ProfilingWithToolOnLeftSideOfProfile(new StartEndVerifier(), new RemoveNothing()).CreateTcpTrack(Dresser(0, false), profile);

            Assert.That(track, Is.Not.Empty);
            // Each track point must stay the dresser radius 1 from the nearest profile curve,
            // falling back to that curve's nearer end point when projection gives none.
            Assert.That(track.SelectMany(c => new[] { c.StartPoint, c.MiddlePoint, c.EndPoint }).Select(p => profile.Min(c => p.ProjectOn(c).Nearest?.Distance ?? Math.Min(p.Distance(c.StartPoint), p.Distance(c.EndPoint)))), Is.All.EqualTo(1).Within(1e-6));
        }

        [Test]
        public void FormDresserMirroredOnYAxisKeepsItsHeight()
        {
            // A full circle of radius 1 around (2, 1), made of two half arcs and passed to the
            // form dresser twice.
            var tip = new List<ICurve> { new Arc(new Point(2, 1, 0), 1, 0, Math.PI), new Arc(new Point(2, 1, 0), 1, Math.PI, 2 * Math.PI) };
            var mirrored = new FormDresserTool(tip, tip, new Point(2, 1, 0), false, true, 1, 1, 0, 1).MirrorToolWithoutChangingSideOnYAxis();

            // Mirroring on the y axis moves the TCP from x = 2 to x = -2 and leaves it at y = 1.
            Assert.That(mirrored.Tcp.X, Is.EqualTo(-2).Within(1e-9));
            Assert.That(mirrored.Tcp.Y, Is.EqualTo(1).Within(1e-9));
            // The circle spans y from 0 to 2, so every mirrored end point must stay within that
            // band.
            Assert.That(mirrored.ContactGeometry.SelectMany(c => new[] { c.StartPoint, c.EndPoint }).Select(p => p.Y), Is.All.InRange(0 - 1e-9, 2 + 1e-9));
        }

        [Test]
        public void DoubleDresserProfileIsSharedBetweenBothDressers()
        {
            // A flat-bottomed dent 5 deep: down from (0, 0) to (5, -5), flat to (10, -5), then
            // back up to (15, 0).
            var profile = Profile(0, 0, 5, -5, 10, -5, 15, 0);
            // Two round dressers whose centres are 3 apart in x.
            var separated = new SeparatedDoubleDresserProfilingDataFactory().Create(Dresser(0, false), Dresser(3, false), profile);
            var optimized = new OptimizedDoubleDresserProfileFactory(new DoubleDresserProfilingDataFactory(), new DoubleDresserProfileDoubleTaggedPartsReplacer(),
                new DoubleDresserProfileOptimizer(new DoubleDresserProfileEdgesOptimizer(), new DoubleDresserEdgePointsOptimizer()), new DoubleDresserProfileSingleTaggedPartsSplitter()).Create(separated, profile);

            // Together the primary and secondary profiles must be at least as long as the whole
            // profile, up to 1e-6, so no piece is lost in sharing it.
            Assert.That(optimized.PrimaryProfile.Concat(optimized.SecondaryProfile).Sum(c => c.Length), Is.GreaterThanOrEqualTo(profile.Sum(c => c.Length) - 1e-6));
        }
    }
}
