/*
 * Unit tests that build their objects by hand rather than through the container: contour graphs
 * from a ContourGraphFactory over a DisplayableGraphBuilder, a Diagram whose undo history uses a
 * stub service, and a raw OpenCASCADE view bound to a WinForms control for pixel-to-model
 * conversion. Contour(x) makes a contour graph for the line from the origin to (x, 0, 0).
 */
using System;
using Control = System.Windows.Forms.Control;
using NUnit.Framework;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Visualization;
using Nortabex.Geometry.Visualization.Construction;
using Nortabex.Visualization;
using Nortabex.Visualization.Common;

namespace Nortabex.Tests.Visualization
{
    public class VisualizationTests
    {
        private static IContourGraph Contour(double x) =>
            new ContourGraphFactory(new DisplayableGraphBuilder()).CreateContour(new Line(new Point(0, 0, 0), new Point(x, 0, 0)));

        [Test]
        public void ContourGraphIsBuiltFromItsCurve()
        {
            var line = new Line(new Point(0, 0, 0), new Point(10, 5, 0));
            var graph = new ContourGraphFactory(new DisplayableGraphBuilder()).CreateContour(line);

            Assert.That(graph.IsEqual(line), Is.True);
            Assert.That(graph.ContourCurve.Length, Is.EqualTo(line.Length).Within(1e-9));
            // A contour graph's displayable is selectable as a contour curve and is recordable.
            Assert.That(graph.Displayable.SelectionMode, Is.EqualTo(SelectionMode.ContourCurve));
            Assert.That(graph.Displayable.IsRecordable, Is.True);
        }

        [Test]
        public void DiagramChangeIsUndoneAndRedone()
        {
            // The diagram starts with one contour; the three null arguments are dependencies this
            // undo/redo check does not reach.
            var diagram = new Diagram(null, null, null, new UndoRedoService(), new[] { Contour(1) });
            diagram.Add(Contour(2), new GraphOperationOptions(true, true));

            // Undo returns the history to the single starting contour, and Redo brings back both
            // contours.
            diagram.UndoRedoMemento.Undo();
            Assert.That(diagram.UndoRedoMemento.Current.Count, Is.EqualTo(1));
            diagram.UndoRedoMemento.Redo();
            Assert.That(diagram.UndoRedoMemento.Current.Count, Is.EqualTo(2));
        }

        /// <summary>Needs an X display (xvfb-run): the view draws into a WinForms control's window.</summary>
        [Test]
        public void ScreenPointIsConvertedToModelCoordinates()
        {
            using (var control = new Control { Width = 400, Height = 300 })
            {
                // The viewer draws through OpenGL on the X display connection, and its view is
                // attached to the control's native handle.
                var display = new Aspect.Aspect_DisplayConnection();
                var viewer = new V3d.V3d_Viewer(new OpenGl.OpenGl_GraphicDriver(display));
                var view = new V3DView(viewer.CreateView());
                view.View.SetWindow(new Xw.Xw_Window(display, control.Handle));
                // Resize is requested after the window is set; the view then looks along Z from +Z
                // and is centred on (5,5,0).
                view.MustBeResized();
                view.View.SetProj(V3d.V3d_TypeOfOrientation.V3d_Zpos);
                view.SetAt(5, 5, 0);

                // (200,150) is the middle pixel of the 400×300 control; the other two pixels are
                // 100 to the right and 100 up.
                var centre = view.GetCoordinates(200, 150);
                var right = view.GetCoordinates(300, 150);
                var up = view.GetCoordinates(200, 50);

                // Seen from +Z, the middle pixel lies on the view's centre
                // (within a pixel), and 100 pixels right or up are equally long, square model steps.
                var pixel = right.Distance(centre) / 100;
                Assert.That(centre.Distance(new Point(5, 5, 0)), Is.LessThan(2 * pixel));
                Assert.That(up.Distance(centre) / 100, Is.EqualTo(pixel).Within(1e-9));
                // A zero dot product means the right and up steps are perpendicular in the model.
                Assert.That((right.X - centre.X) * (up.X - centre.X) + (right.Y - centre.Y) * (up.Y - centre.Y), Is.EqualTo(0).Within(1e-6));
            }
        }

        /// <summary>
        /// A minimal service: it only raises UndoRedoChanged, with null event arguments, and
        /// ignores the canUndo and canRedo flags.
        /// </summary>
        private class UndoRedoService : IUndoRedoService
        {
            public event EventHandler<UpdateUndoRedoEventArgs> UndoRedoChanged;

            public void RaiseUndoRedoChanged(bool canUndo, bool canRedo) => UndoRedoChanged?.Invoke(this, null);
        }
    }
}
