/*
 * Resolves services from the program's container and checks three behaviours: snapping to a curve
 * crossing in a real 3D view, the undo/redo state a diagram publishes when it changes, and the
 * range check of a panel validator. Each test builds its own container and disposes it at the end.
 */
using System.Collections.Generic;
using System.Linq;
using Control = System.Windows.Forms.Control;
using Autofac;
using Nortabex.BLACKCAMSolution;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Core;
using Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Visualization;
using Nortabex.Geometry.Visualization.Construction;
using Nortabex.Visualization;
using Nortabex.Visualization.Common;
using NUnit.Framework;

namespace Nortabex.Tests.Core
{
    public class CoreTests
    {
        /// <summary>Needs an X display (xvfb-run): the view measures pixels in its window.</summary>
        [Test]
        public void SnapPointOnIntersectionIsPublished()
        {
            using (var container = Program.BuildContainer())
            using (var control = new Control { Width = 400, Height = 300 })
            {
                // The view needs a display connection, an OpenGL driver and a native window bound
                // to the control's handle before it can turn model distances into pixels.
                var display = new Aspect.Aspect_DisplayConnection();
                var view = new V3DView(new V3d.V3d_Viewer(new OpenGl.OpenGl_GraphicDriver(display)).CreateView());
                view.View.SetWindow(new Xw.Xw_Window(display, control.Handle));
                // MustBeResized runs once the window is set and before any pixel measure is taken.
                view.MustBeResized();
                var selectionManager = container.Resolve<SelectionManager>();
                var changes = new List<string>();
                // Every property name the selection manager raises is recorded, so the test can
                // also check which notifications came and how many.
                selectionManager.PropertyChanged += (s, e) => changes.Add(e.PropertyName);
                var factory = new ContourGraphFactory(new DisplayableGraphBuilder());
                // The two diagonals of the 10 by 10 square cross at (5, 5, 0).
                var crossing = new[] { new Line(new Point(0, 0, 0), new Point(10, 10, 0)), new Line(new Point(0, 10, 0), new Point(10, 0, 0)) };
                // The view model gets only the view and the selection manager; the other
                // collaborators are null because the snap query does not reach them.
                var viewModel = new DiagramViewModel(view, null, selectionManager, null, null)
                {
                    Current = new Diagram(null, null, null, container.Resolve<IUndoRedoService>(), crossing.Select(x => factory.CreateContour(x)))
                };

                // The query point lies two pixels' worth of model distance to the right of the
                // crossing, so the snap has to reach that far and still pick the intersection.
                var (found, snapped, point) = viewModel.GetSnapPointForNearCurves(new Point(5 + 2 * view.GetScreenDistanceInPixel(1), 5, 0));

                Assert.That(found && snapped && point.IsEqual(new Point(5, 5, 0), 1e-9));
                Assert.That(selectionManager.IsSnapPointIntersection);
                // Exactly one change is published, and it is the intersection flag.
                Assert.That(changes, Is.EqualTo(new[] { nameof(SelectionManager.IsSnapPointIntersection) }));
            }
        }

        [Test]
        public void DiagramChangePublishesUndoAndRedo()
        {
            using (var container = Program.BuildContainer())
            {
                var service = container.Resolve<IUndoRedoService>();
                var published = new List<(bool, bool)>();
                service.UndoRedoChanged += (s, e) => published.Add((e.CanUndo, e.CanRedo));
                var contour = new ContourGraphFactory(new DisplayableGraphBuilder()).CreateContour(new Line(new Point(0, 0, 0), new Point(1, 0, 0)));
                // The diagram gets the container's undo/redo service, so its changes show up on
                // the service's UndoRedoChanged event.
                var diagram = new Diagram(null, null, null, service);

                // One add publishes one state: undo is possible, redo is not.
                diagram.Add(contour, new GraphOperationOptions(true, true));
                Assert.That(published, Is.EqualTo(new[] { (true, false) }));
                // Undo goes back to the empty diagram, and redo brings back the list holding just
                // this contour.
                diagram.UndoRedoMemento.Undo();
                Assert.That(diagram.UndoRedoMemento.Current, Is.Empty);
                diagram.UndoRedoMemento.Redo();
                Assert.That(diagram.UndoRedoMemento.Current, Is.EqualTo(new[] { contour }));
            }
        }

        [Test]
        public void DecimalDigitsOutOfRangeAreRejected()
        {
            // The stored validator for dimension decimal digits accepts 3 and rejects 7.
            var validator = PanelItemValidatorStore.DimensionDecimalDigits;

            Assert.That(validator.Validate(3), Is.True);
            Assert.That(validator.Validate(7), Is.False);
            // After a rejection the error message contains the validator's own range description.
            Assert.That(validator.ErrorMessage, Does.Contain(validator.GetRangeDescription()));
        }
    }
}
