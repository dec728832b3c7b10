/*
 * Tests geometry construction builders by standing in for the user. Each builder gets an
 * ObservableConstruction and a ParameterCollection whose selection parameters share one Picks
 * queue. Update with a point stands for a click in the view; Update with a string stands for typed
 * input. The test records the last preview and whether Finished was raised, then checks the built
 * geometry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Tools.Rounding;
using Nortabex.Geometry.Visualization.DisplayableGraphs;
using Nortabex.Topology.Construction;
using Nortabex.Topology.Construction.Builder;
using Nortabex.Topology.Construction.Input;
using Nortabex.Visualization.Common;
using NUnit.Framework;

namespace Nortabex.Tests.Dimensioning
{
    public class SelectionBuilderTests
    {
        /// <summary>
        /// Reset before every test by Listen; preview holds only the items of the most recent
        /// PreviewAvailable, and finished turns true once Finished is raised.
        /// </summary>
        private ObservableConstruction construction;
        private List<object> preview;
        private bool finished;
        private Picks picks;

        [SetUp]
        public void Listen()
        {
            construction = new ObservableConstruction();
            preview = new List<object>();
            finished = false;
            picks = new Picks();
            // Each preview replaces the previous list rather than adding to it, so the assertions
            // see only the latest one.
            construction.PreviewAvailable += (s, e) => preview = e.ToList();
            construction.Finished += (s, e) => finished = true;
        }

        [Test]
        public void OuterTangentBetweenTwoCircles()
        {
            var builder = new ArcToArcGeometryTangentBuilder(construction, construction, construction, new ParameterCollection(new SingleSelectionParameter("Arc", picks), new SingleSelectionParameter("Other", picks)));
            var small = new Arc(new Point(0, 0, 0), 5);
            var large = new Arc(new Point(20, 0, 0), 8);

            // Both selection parameters read the same queue, so the enqueue order decides which
            // parameter gets which circle.
            picks.Enqueue(small, large);
            // (0,5) lies on the radius-5 circle about the origin and (20,8) on the radius-8 circle
            // about (20,0).
            builder.Update(new Point(0, 5, 0));
            builder.Update(new Point(20, 8, 0));

            var tangent = (Line)preview.Single();
            Assert.That(finished);
            Assert.That(DistanceToLine(small.Center, tangent), Is.EqualTo(5).Within(1e-6));
            Assert.That(DistanceToLine(large.Center, tangent), Is.EqualTo(8).Within(1e-6));
        }

        [Test]
        public void TangentAtArcFromTypedAngleAndLength()
        {
            var builder = new ArcTangentGeometryBuilder(construction, construction, construction, new ParameterCollection(new SingleSelectionParameter("Arc", picks), new DoubleParameter("Angle"), new DoubleParameter("Length")));

            picks.Enqueue(new Arc(new Point(0, 0, 0), 5));
            builder.Update(new Point(5, 0, 0));
            builder.Update("90");
            // An empty length entry leaves the builder unfinished; "10" then gives a line of
            // length 10 that, being tangent, stays 5 from the centre.
            builder.Update("");
            Assert.That(finished, Is.False);
            builder.Update("10");

            var tangent = (Line)preview.Single();
            Assert.That(finished);
            Assert.That(tangent.StartPoint.Distance(tangent.EndPoint), Is.EqualTo(10).Within(1e-9));
            Assert.That(DistanceToLine(new Point(0, 0, 0), tangent), Is.EqualTo(5).Within(1e-9));
        }

        [Test]
        public void RoundCornerWithTypedRadius()
        {
            var builder = new RoundCornerBuilder(construction, construction, construction, new ParameterCollection(new SingleSelectionParameter("Curve", picks), new SingleSelectionParameter("Other", picks), new DoubleParameter("Radius")), new RoundCornerTools());

            picks.Enqueue(new Line(new Point(0, 0, 0), new Point(10, 0, 0)), new Line(new Point(10, 0, 0), new Point(10, 10, 0)));
            builder.Update(new Point(5, 0, 0));
            builder.Update(new Point(10, 5, 0));
            // Neither "x" nor an empty entry finishes the builder before the radius "2" is typed.
            builder.Update("x");
            builder.Update("");
            Assert.That(finished, Is.False);
            builder.Update("2");
            builder.Update("");

            var round = preview.OfType<Arc>().Single();
            Assert.That(finished);
            Assert.That(round.Radius, Is.EqualTo(2).Within(1e-9));
            // The two lines meet at (10,0), so a radius-2 round lies 2 from y = 0 and 2 from x =
            // 10, which puts its centre at (8,2).
            Assert.That(round.Center.IsEqual(new Point(8, 2, 0), 1e-9));
        }

        [Test]
        public void ScaleSelectionByTypedFactor()
        {
            var builder = new ScaleBuilder(construction, construction, construction, new ParameterCollection(new MultipleSelectionsParameter("Selection", picks), new DoubleParameter("Factor")));

            picks.Enqueue(new Line(new Point(1, 1, 0), new Point(3, 1, 0)));
            // The multiple selection takes the queued line before the factor is typed.
            builder.Confirm();
            builder.Update("x");
            // Neither "x" nor "0" gives a preview; "2" maps the end (3,1) to (6,2), which is
            // scaling about the origin.
            builder.Update("0");
            Assert.That(preview, Is.Empty);
            builder.Update("2");

            var scaled = (Line)preview.Single();
            Assert.That(scaled.EndPoint.IsEqual(new Point(6, 2, 0)));
            builder.Update("");
            Assert.That(finished);
        }

        [Test]
        public void CircleTangentToTwoLinesWithTypedRadius()
        {
            var builder = new CircleByTangentTangentPointOrRadiusBuilder(construction, construction, construction, new ParameterCollection(new SingleSelectionParameter("Curve", picks), new SingleSelectionParameter("Other", picks), new DoubleParameter("Radius"), new PointParameter("Solution")));

            picks.Enqueue(new Line(new Point(0, 0, 0), new Point(20, 0, 0)), new Line(new Point(0, 0, 0), new Point(0, 20, 0)));
            builder.Update(new Point(10, 0, 0));
            builder.Update(new Point(1, 10, 0));
            builder.Update("");
            // An empty radius gives no preview.
            Assert.That(preview, Is.Empty);
            builder.Update("3");
            // A radius-3 circle touching both the x-axis and the y-axis has its centre at (±3,±3);
            // the point (4,4) chooses (3,3).
            builder.Update(new Point(4, 4, 0));

            var circle = (Arc)preview.Single();
            Assert.That(finished);
            Assert.That(circle.Radius, Is.EqualTo(3));
            Assert.That(circle.Center.IsEqual(new Point(3, 3, 0), 1e-9));
        }

        [Test]
        public void SplitCrossingLines()
        {
            var builder = new SplitAtIntersectionBuilder(construction, construction, new ParameterCollection(new SingleSelectionParameter("Curve", picks), new SingleSelectionParameter("Other", picks)));
            var line = new Line(new Point(0, 0, 0), new Point(10, 0, 0));

            // The same line is queued twice, then a vertical line that crosses it at (4,0).
            picks.Enqueue(line, line, new Line(new Point(4, -5, 0), new Point(4, 5, 0)));
            builder.Update(new Point(1, 0, 0));
            builder.Update(new Point(1, 0, 0));
            // Picking the same line a second time does not finish the builder.
            Assert.That(finished, Is.False);
            builder.Update(new Point(4, 1, 0));

            var pieces = preview.Cast<ICurve>().ToList();
            Assert.That(finished);
            // Both lines are split at (4,0), two pieces each, so every piece has that point as an
            // end.
            Assert.That(pieces, Has.Count.EqualTo(4));
            Assert.That(pieces.Count(x => x.StartPoint.IsEqual(new Point(4, 0, 0), 1e-9) || x.EndPoint.IsEqual(new Point(4, 0, 0), 1e-9)), Is.EqualTo(4));
        }

        /// <summary>
        /// Returns the distance from the point to the infinite line through the segment: the 2D
        /// cross product divided by the segment's length. For the line (0,0)-(10,0) and the point
        /// (3,5), the cross product is 10·5 − 0·3 = 50, giving a distance of 5. Only X and Y are
        /// used, and a zero-length line divides by zero.
        /// </summary>
        private static double DistanceToLine(IPoint point, Line line)
        {
            var direction = new Vector(line.StartPoint, line.EndPoint);
            var toPoint = new Vector(line.StartPoint, point);
            return Math.Abs(direction.X * toPoint.Y - direction.Y * toPoint.X) / direction.Magnitude;
        }

        /// <summary>The user's picks in the view, in order.</summary>
        private class Picks : ISelectable
        {
            /// <summary>
            /// The picks in the order given; each marked-curve request consumes one pick, and a
            /// request on an empty queue throws InvalidOperationException.
            /// </summary>
            private readonly Queue<ICurve> curves = new Queue<ICurve>();

            public void Enqueue(params ICurve[] picked) => picked.ToList().ForEach(curves.Enqueue);

            /// <summary>
            /// Wraps every queued pick in a ContourGraph without consuming any of them.
            /// </summary>
            public IEnumerable<IDisplayableGraph> GetSelected() => curves.Select(x => (IDisplayableGraph)new ContourGraph(null, new List<ICurve> { x })).ToList();

            /// <summary>
            /// The pick is consumed even when it is not a T, in which case null is returned.
            /// </summary>
            public T GetMarkedCurve<T>() where T : class, ICurve => curves.Dequeue() as T;

            public IDisplayableGraph GetMarkedDisplayableGraph() => new ContourGraph(null, new List<ICurve> { curves.Dequeue() });

            /// <summary>
            /// These members throw, so a builder that calls any of them fails the test.
            /// </summary>
            public IEnumerable<ICurve> GetCurves<T>() where T : IDisplayableGraph => throw new NotSupportedException();

            public IEnumerable<T> GetGraphs<T>() where T : IDisplayableGraph => throw new NotSupportedException();

            public IEnumerable<IDisplayableGraph> GetTransformableGraphs() => throw new NotSupportedException();
        }
    }
}
