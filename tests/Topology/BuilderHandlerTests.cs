/*
 * Drives interactive construction through the builder handler and checks the circle construction
 * tools. Two tests start a builder by type, feed it clicks through handler.Current.Update and
 * inspect the result. One result is a length dimension captured from a preview event, and the
 * other is a line read from the diagram. The line test renders into an OpenCASCADE view bound to a
 * Windows Forms control inside a child lifetime scope. The remaining tests call the
 * circle-from-point-and-tangents tools directly with worked geometry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autofac;
using Nortabex.BLACKCAMSolution;
using Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues;
using Nortabex.Dimensioning;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Construction.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Topology.Construction;
using Nortabex.Topology.Construction.Builder;
using Nortabex.Topology.Construction.Input;
using Nortabex.Topology.Construction.Tools;
using Nortabex.Visualization.Common;
using Nortabex.Visualization;
using NUnit.Framework;
using Control = System.Windows.Forms.Control;

namespace Nortabex.Tests.Topology
{
    public class BuilderHandlerTests
    {
        [Test]
        public void StartedLengthDimensionIsPlacedByThreeClicks()
        {
            using (var container = Program.BuildContainer())
            {
                var construction = new ObservableConstruction();
                LengthDimension dimension = null;
                // The builder reports its dimension through this event, and that is how the test
                // gets hold of it.
                construction.PreviewAvailable += (s, e) => dimension = (LengthDimension)e;
                // The LengthDimension entry is replaced by a factory that builds the builder with
                // three point parameters and the NothingMarked selection. It is replaced before
                // the handler is resolved and started.
                container.Resolve<IDictionary<BuilderType, Func<ConstructionCharacteristics>>>()[BuilderType.LengthDimension] = () =>
                {
                    var parameters = new ParameterCollection(new PointParameter("First"), new PointParameter("Second"), new PointParameter("Position"));
                    var builder = new LengthDimensionBuilder("", new SingleSelectionParameter("Line", new NothingMarked()), construction, parameters, construction,
                        new LengthDimensionFactory(), null, container.Resolve<ValueStore>());
                    return new ConstructionCharacteristics(parameters, null, builder);
                };
                var handler = container.Resolve<IBuilderHandler>();
                var finished = false;
                handler.Finished += (s, e) => finished = true;

                handler.Start(BuilderType.LengthDimension);
                Assert.That(handler.IsActive);
                // The three clicks fill First, Second and Position in turn. After the third, the
                // handler must report Finished and drop its current builder.
                handler.Current.Update(new Point(0, 0, 0));
                handler.Current.Update(new Point(30, 0, 0));
                handler.Current.Update(new Point(15, 10, 0));

                Assert.That(finished && !handler.IsActive && handler.Current == null);
                // The first two clicks are 30 apart, and the Position click at (15, 10) must not
                // change that measured distance.
                Assert.That(dimension.End.Distance(dimension.Start), Is.EqualTo(30).Within(1e-9));
                // The decimal places must equal the DimensionDecimals default held in the
                // container's ValueStore.
                Assert.That(dimension.DecimalPlaces, Is.EqualTo(container.Resolve<ValueStore>().GraphicOptionsValues.DimensionDecimals.Default));
            }
        }

        /// <summary>Needs an X display (xvfb-run): the window's scope draws into an OpenCASCADE view as show does.</summary>
        [Test]
        public void StartedLineTakesTwoClicksIntoTheDiagram()
        {
            using (var container = Program.BuildContainer())
            using (var control = new Control { Width = 400, Height = 300 })
            {
                var display = new Aspect.Aspect_DisplayConnection();
                // The viewer, the view and the window below share one display connection, and the
                // window wraps the control's handle.
                var viewer = new V3DViewer(new V3d.V3d_Viewer(new OpenGl.OpenGl_GraphicDriver(display)), container.Resolve<ValueStore>());
                var view = new V3DView(viewer.CreateView());
                view.View.SetWindow(new Xw.Xw_Window(display, control.Handle));
                // The child scope registers the view as IV3DView along with a new context from the
                // viewer. The handler is resolved from this scope.
                using (var scope = container.BeginLifetimeScope(b => { b.RegisterInstance(view).As<IV3DView>(); b.RegisterInstance(viewer.CreateContext()); }))
                {
                    var handler = scope.Resolve<IBuilderHandler>();
                    handler.Start(BuilderType.TwoPointLineBuilder);
                    ((IPreviewable)handler.Current).Preview(new Point(5, 5, 0));
                    handler.Current.Update(new Point(1, 2, 0));
                    handler.Current.Update(new Point(7, 4, 0));

                    // Single().Single() requires exactly one contour graph holding exactly one
                    // curve, so the preview at (5, 5) must leave no extra graph behind.
                    var line = scope.Resolve<IDiagramViewModel>().Current.GetGraphs<IContourGraph>().Single().Single();
                    Assert.That(!handler.IsActive && line.StartPoint.IsEqual(new Point(1, 2, 0)) && line.EndPoint.IsEqual(new Point(7, 4, 0)));
                }
            }
        }

        [Test]
        public void CircleThroughPointBetweenParallelsOfOppositeDirections()
        {
            // A circle tangent to y = 0 and y = 4 has radius 2 and centre Y 2. Passing through (5,
            // 2) then puts its centre at X 3 or 7.
            var circles = CircleFromPointTangentTangentTools.CreateCircles(new Point(5, 2, 0),
                new Line(new Point(0, 0, 0), new Point(10, 0, 0)), new Line(new Point(10, 4, 0), new Point(0, 4, 0)));

            Assert.That(circles.Select(x => Math.Round(x.Center.X, 9)), Is.EquivalentTo(new[] { 3.0, 7.0 }));
            Assert.That(circles.Select(x => x.Radius), Is.All.EqualTo(2).Within(1e-9));
        }

        [Test]
        public void CircleThroughPointOnOneOfTwoCrossingLinesTouchesBoth()
        {
            // (14, 5) lies on the horizontal line, so a circle touching that line there has its
            // centre at (14, 5 ± r). Touching x = 10 then needs r = 4, giving centres (14, 9) and
            // (14, 1).
            var circles = CircleFromPointTangentTangentTools.CreateCircles(new Point(14, 5, 0),
                new Line(new Point(0, 5, 0), new Point(20, 5, 0)), new Line(new Point(10, 0, 0), new Point(10, 10, 0)));

            Assert.That(circles, Is.Not.Empty);
            Assert.That(circles.Select(x => Math.Abs(x.Center.X - 10) - x.Radius).Concat(circles.Select(x => Math.Abs(x.Center.Y - 5) - x.Radius)), Is.All.EqualTo(0).Within(1e-9));
        }

        [Test]
        public void CirclesThroughTwoPointsInLineWithTheCentreOrInsideTouchTheCircle()
        {
            var circle = new Arc(new Point(0, 0, 0), 5);
            // For (6,0) and (8,0) the centres lie on x = 7. Touching from outside gives r = 2.3
            // with centres (7, ±√4.29), at distance 7.3 = 5 + 2.3 from the origin. The second pair
            // lies inside the circle.
            foreach (var points in new[] { new[] { new Point(6, 0, 0), new Point(8, 0, 0) }, new[] { new Point(1, 0, 0), new Point(1.5, 0.5, 0) } })
            {
                var circles = CirclesFromPointPointTangentTools.CreateCircles(points[0], points[1], circle);

                Assert.That(circles.Count, Is.EqualTo(2));
                // Touching from outside puts the centres 5 + r apart, touching from inside 5 - r.
                Assert.That(circles.Select(x => Math.Min(Math.Abs(x.Center.Distance(circle.Center) - 5 - x.Radius), Math.Abs(x.Center.Distance(circle.Center) - 5 + x.Radius))), Is.All.EqualTo(0).Within(1e-9));
            }
        }

        /// <summary>
        /// Selection stub with nothing marked: each query returns an empty sequence or null.
        /// </summary>
        private class NothingMarked : ISelectable
        {
            public IEnumerable<IDisplayableGraph> GetSelected() => new IDisplayableGraph[0];
            public IEnumerable<ICurve> GetCurves<T>() where T : IDisplayableGraph => new ICurve[0];
            public T GetMarkedCurve<T>() where T : class, ICurve => null;
            public IDisplayableGraph GetMarkedDisplayableGraph() => null;
            public IEnumerable<T> GetGraphs<T>() where T : IDisplayableGraph => new T[0];
            public IEnumerable<IDisplayableGraph> GetTransformableGraphs() => new IDisplayableGraph[0];
        }
    }
}
