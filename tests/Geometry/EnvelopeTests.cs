/*
 * Sweeps a vertical flank of length 2 along a slanted path and checks that the envelope is a
 * closed outline of four curves.
 */
using System;
using System.Linq;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions.Envelope;
using NUnit.Framework;

namespace Nortabex.Tests.Geometry
{
    public class EnvelopeTests
    {
        [Test]
        public void WheelFlankMovedAlongPathSweepsAParallelogram()
        {
            var flank = new Line(new Point(0, 0), new Point(0, 2));
            var path = new Line(new Point(0, 0), new Point(5, 1));

            var envelope = flank.BuildEnvelope(path).ToList();

            Assert.That(envelope.Count, Is.EqualTo(4));
            // The outline has two flank copies of length 2 and two path copies of length sqrt(5² +
            // 1²) = sqrt(26).
            Assert.That(envelope.Sum(c => c.Length), Is.EqualTo(4 + 2 * Math.Sqrt(26)).Within(1e-7));
            // Each curve's end must meet the next curve's start, with the last wrapping round to
            // the first.
            for (int i = 0; i < envelope.Count; i++)
                Assert.That(envelope[i].EndPoint.IsEqual(envelope[(i + 1) % envelope.Count].StartPoint, 1e-7));
        }
    }
}
