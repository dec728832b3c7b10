/*
 * Drives the construction builders end to end inside a real window scope, feeding them clicks,
 * typed values and confirmations as the window would, then checks the curves they leave in the
 * diagram. Each test body runs through InWindow, which builds the container, a 400×300 control and
 * a window scope, and stores the resolved view, view model and builder handler in fields before
 * running the body. Lines, Run, Select and Hover turn model coordinates and text into builder
 * calls. Select and Hover convert a model point to a screen pixel, so the view must be fitted on
 * the geometry before they are called. Contour reads back the contour curves the builders
 * committed.
 */
using System;
using System.Linq;
using Autofac;
using Nortabex.BLACKCAMSolution;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Construction.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Topology.Construction;
using Nortabex.Visualization;
using Nortabex.Visualization.Common;
using NUnit.Framework;
using Control = System.Windows.Forms.Control;

namespace Nortabex.Tests.Visualization
{
    /// <summary>Needs an X display (xvfb-run): the builders run in the window's scope of show, fed as its window feeds them.</summary>
    public class ConstructionTests
    {
        /// <summary>
        /// These fields are set by InWindow before each test body runs and are only meaningful
        /// inside that body.
        /// </summary>
        private V3DView view;
        private IDiagramViewModel viewModel;
        private IBuilderHandler handler;

        /// <summary>
        /// The diagram is read through the view model on every access, so it follows whichever
        /// diagram is current at that moment.
        /// </summary>
        private IDiagram Diagram => viewModel.Current;
        /// <summary>
        /// Assigned by the using statement in InWindow, so after a test it refers to a scope that
        /// has already been disposed.
        /// </summary>
        private ILifetimeScope scope;

        private void InWindow(Action test)
        {
            // The usings dispose in reverse order: the scope first, then the control, then the
            // container.
            using (var container = Program.BuildContainer())
            using (var control = new Control { Width = 400, Height = 300 })
            using (scope = Program.BeginWindowScope(container, control))
            {
                view = (V3DView)scope.Resolve<IV3DView>();
                viewModel = scope.Resolve<IDiagramViewModel>();
                handler = scope.Resolve<IBuilderHandler>();
                // Redrawing on every IsGraphsChanged keeps the display in step with the diagram,
                // and the pointer-based picks in Hover and Select depend on that display. The
                // handler is attached only to the diagram that is current at this point.
                viewModel.Current.PropertyChanged += (s, e) => { if (e.PropertyName == nameof(IDiagram.IsGraphsChanged)) viewModel.Redraw(); };
                test();
            }
        }

        /// <summary>Draws lines with the two-point builder, then fits the view on them.</summary>
        private void Lines(params double[] xy)
        {
            // Each line takes four numbers, x1 y1 x2 y2, and up to three leftover numbers are
            // ignored. For example, Lines(0, 0, 10, 0, 10, 0, 10, 10) draws (0,0)–(10,0) and then
            // (10,0)–(10,10).
            for (var i = 0; i + 3 < xy.Length; i += 4)
                Run(BuilderType.TwoPointLineBuilder, new Point(xy[i], xy[i + 1], 0), new Point(xy[i + 2], xy[i + 3], 0));
            // Fitting after drawing makes later pixel conversions land on the new lines.
            view.FitAll(0.2, true);
        }

        /// <summary>Starts a builder; a point gives a click there, a text a typed value with Enter, and Enter alone confirms.</summary>
        private void Run(BuilderType type, params object[] input)
        {
            // Start makes the new builder handler.Current, and the inputs below are sent to it in
            // order.
            handler.Start(type);
            // A point is previewed (when the builder supports previews) and then applied, an empty
            // string confirms, and any other string is typed. An input that is neither a point nor
            // a string fails on the string cast.
            foreach (var x in input)
                if (x is IPoint point) { (handler.Current as IPreviewable)?.Preview(point); handler.Current.Update(point); }
                else if ((string)x == "") ((IConfirmable)handler.Current).Confirm();
                else ((IKeyboardDriven)handler.Current).Update((string)x);
        }

        /// <summary>The pointer moves onto the point and the left button selects there.</summary>
        private IPoint Select(double x, double y)
        {
            // Convert projects the model point to the pixel coordinates px and py, which are then
            // used to move the context's pointer.
            int px = 0, py = 0;
            view.View.Convert(x, y, 0, ref px, ref py);
            viewModel.Context.MoveTo(px, py, view);
            viewModel.Context.ShiftSelect();
            return new Point(x, y, 0);
        }

        /// <summary>The pointer rests on the point, so the click marks the curve under it.</summary>
        private IPoint Hover(double x, double y, double z = 0)
        {
            // Same as Select but without the click: the context only learns where the pointer
            // rests. The returned point is what the builder's Update receives.
            int px = 0, py = 0;
            view.View.Convert(x, y, z, ref px, ref py);
            viewModel.Context.MoveTo(px, py, view);
            return new Point(x, y, z);
        }

        /// <summary>
        /// A fresh array is built on each access, so every read reflects the diagram at that
        /// moment.
        /// </summary>
        private ICurve[] Contour => Diagram.GetCurves<IContourGraph>().ToArray();

        [Test]
        public void LineOffsetFromSelectedLine() => InWindow(() =>
        {
            // A single line from (0,0) to (10,0).
            Lines(0, 0, 10, 0);
            handler.Start(BuilderType.LineOffset);
            // Hovering over (5,0) places the pointer on the line, so this update picks that line.
            handler.Current.Update(Hover(5, 0));
            ((IKeyboardDriven)handler.Current).Update("2");
            // The click below the line, at y = −3, chooses the side. The expected start Ys {0, −2}
            // mean the original line stays and its copy lies 2 below it.
            handler.Current.Update(new Point(5, -3, 0));

            Assert.That(Contour.Select(x => Math.Round(x.StartPoint.Y, 9)), Is.EquivalentTo(new[] { 0, -2.0 }));
        });

        [Test]
        public void CircleThroughTwoPointsWithTypedRadius() => InWindow(() =>
        {
            // The chord from (0,0) to (6,0) has its midpoint at (3,0). With radius 5 the centre
            // lies √(25−9) = 4 away from that midpoint, at (3,4) or (3,−4). The last click, at
            // (3,5), selects the upper centre, (3,4).
            Run(BuilderType.Circle2PRadius, new Point(0, 0, 0), new Point(6, 0, 0), "5", new Point(3, 5, 0));

            var circle = (Arc)Contour.Single();
            Assert.That(circle.Radius, Is.EqualTo(5).Within(1e-9));
            Assert.That(circle.Center.IsEqual(new Point(3, 4, 0), 1e-9));
        });

        [Test]
        public void TrihedronHelpDrawsTheAxesAtOnce() => InWindow(() =>
        {
            // Counted first because the diagram may already hold help graphs; the builder must add
            // exactly two more and end without any input.
            var axes = Diagram.GetGraphs<IHelpGraph>().Count();
            Run(BuilderType.TrihedronHelp);

            Assert.That(!handler.IsActive && Diagram.GetGraphs<IHelpGraph>().Count() == axes + 2);
        });

        [Test]
        public void ScaleSelectedLineByTypedFactor() => InWindow(() =>
        {
            // Line from (1,1) to (3,1); Select picks it at its midpoint.
            Lines(1, 1, 3, 1);
            handler.Start(BuilderType.Scale);
            Select(2, 1);
            ((IConfirmable)handler.Current).Confirm();
            ((IKeyboardDriven)handler.Current).Update("2");
            // After confirming the selection and typing factor 2, this click ends the builder. The
            // expected ends (2,2) and (6,2) are the original ends doubled about the origin,
            // independent of the clicked (9,9).
            handler.Current.Update(new Point(9, 9, 0));

            var line = Contour.Single();
            Assert.That(!handler.IsActive && line.StartPoint.IsEqual(new Point(2, 2, 0)) && line.EndPoint.IsEqual(new Point(6, 2, 0)));
        });

        /// <summary>Two lines meeting at (10, 0), both picked for Round, and the radius 2 typed.</summary>
        private void RoundCornerWithRadius2()
        {
            // Two lines that share the corner (10,0).
            Lines(0, 0, 10, 0, 10, 0, 10, 10);
            handler.Start(BuilderType.Round);
            // Hovering each line's midpoint picks the first line and then the second; the radius
            // typed next leaves the builder waiting for confirmation.
            handler.Current.Update(Hover(5, 0));
            handler.Current.Update(Hover(10, 5));
            ((IKeyboardDriven)handler.Current).Update("2");
        }

        [Test]
        public void RoundCornerOfTwoLines() => InWindow(() =>
        {
            RoundCornerWithRadius2();
            ((IConfirmable)handler.Current).Confirm();

            var round = Contour.OfType<Arc>().Single();
            // Three curves in total: the rounding arc plus the two lines it joins.
            Assert.That(Contour, Has.Length.EqualTo(3));
            Assert.That(round.Radius, Is.EqualTo(2).Within(1e-9));
        });

        [Test]
        public void RoundCornerWithTooLargeRadiusCommitsNoEarlierRounding() => InWindow(() =>
        {
            // The radius 2 typed earlier is replaced by 50, which is too large for legs 10 long.
            // Confirming must then commit no arc at all, including none from the earlier radius.
            RoundCornerWithRadius2();
            ((IKeyboardDriven)handler.Current).Update("50");
            ((IConfirmable)handler.Current).Confirm();

            Assert.That(Contour.OfType<Arc>(), Is.Empty);
        });

        /// <summary>
        /// The highest Y over every curve of every dimension graph; comparing it before and after
        /// measures a vertical move.
        /// </summary>
        private double DimensionTop() => Diagram.GetCurves<IDimensionGraph>().Max(x => Math.Max(x.StartPoint.Y, x.EndPoint.Y));

        /// <summary>Draws a length dimension at y = 10, picks it for MoveDimension and previews it at y = 20; gives its top before the move.</summary>
        private double PreviewMovingDimensionUp()
        {
            // A length dimension across (0,0)–(30,0), with its line placed at y = 10 by the third
            // click.
            Run(BuilderType.LengthDimension, new Point(0, 0, 0), new Point(30, 0, 0), new Point(15, 10, 0));
            view.FitAll(0.2, true);
            var before = DimensionTop();
            handler.Start(BuilderType.MoveDimension);
            // (5,10) lies on the dimension line, so Select picks the dimension.
            Select(5, 10);
            ((IConfirmable)handler.Current).Confirm();
            ((IPreviewable)handler.Current).Preview(new Point(15, 20, 0));
            return before;
        }

        [Test]
        public void MoveDimensionToClickedLocation() => InWindow(() =>
        {
            var before = PreviewMovingDimensionUp();
            // Clicking the previewed location commits it, so the top must rise by exactly 10 and
            // only one dimension graph may remain.
            handler.Current.Update(new Point(15, 20, 0));

            Assert.That(!handler.IsActive && Diagram.GetGraphs<IDimensionGraph>().Count() == 1);
            Assert.That(DimensionTop() - before, Is.EqualTo(10).Within(1e-6));
            // The shipped dimension size gives the text its size: no curve of it shrinks to a point.
            Assert.That(Diagram.GetCurves<IDimensionGraph>().Where(x => x.StartPoint.IsEqual(x.MiddlePoint) && x.MiddlePoint.IsEqual(x.EndPoint)), Is.Empty);
        });

        [Test]
        public void BackAfterMovingDimensionPutsItBack() => InWindow(() =>
        {
            var before = PreviewMovingDimensionUp();
            // Revert is called while the move is only previewed, so the dimension must return to
            // its earlier top.
            handler.Current.Revert();

            Assert.That(DimensionTop(), Is.EqualTo(before).Within(1e-6));
        });

        [Test]
        public void DeleteAllContourGraphsKeepsHelpGraphs() => InWindow(() =>
        {
            Lines(0, 0, 10, 0);
            // A single click sets the horizontal help line at y = 3.
            Run(BuilderType.HelpLineHorizontal, new Point(0, 3, 0));
            var help = Diagram.GetGraphs<IHelpGraph>().ToList();
            Run(BuilderType.DeleteAllContourGraphs);

            Assert.That(Contour, Is.Empty);
            // The help graphs must be the same as before and in the same order.
            Assert.That(Diagram.GetGraphs<IHelpGraph>(), Is.EqualTo(help));
        });

        [Test]
        public void PolyLineEndsOnConfirm() => InWindow(() =>
        {
            // Three points make two segments; the empty string confirms and ends the polyline.
            Run(BuilderType.PolyLine, new Point(0, 0, 0), new Point(10, 0, 0), new Point(10, 5, 0), "");

            Assert.That(!handler.IsActive && Contour.Length == 2);
        });

        /// <summary>The workpiece as the program revolves it (radius 5 about X, 10 long), cut through its axis: a face, then the offset -5 to the axis (the face's normal points out of it); its end circle, then the angle 0.</summary>
        [TestCase(BuilderType.Intersection3D, 5, 0, 0, "-5")]
        [TestCase(BuilderType.AxisIntersection3D, 10, 0, 5, "0")]
        public void IntersectionLaysTheWorkpiecesSectionIntoTheContour(BuilderType type, double x, double y, double z, string value) => InWindow(() =>
        {
            // A profile workpiece built from the single line y = 5 for x from 0 to 10. Its section
            // through the axis is a 10 × 10 square (length 10, diameter 10), which gives the four
            // edges of length 10 checked below.
            Diagram.Add(scope.Resolve<IDiagramGraphFactory>().CreateProfileWorkpiece(true, false, new Vector(0, 0, 0), new[] { new Line(new Point(0, 5, 0), new Point(10, 5, 0)) }));
            view.FitAll(0.2, true);
            handler.Start(type);
            // The pick point is hovered, then previewed and applied, the same way Run feeds a
            // point.
            var pick = Hover(x, y, z);
            ((IPreviewable)handler.Current).Preview(pick);
            handler.Current.Update(pick);
            ((IKeyboardDriven)handler.Current).Update(value);
            ((IKeyboardDriven)handler.Current).Update("");

            Assert.That(!handler.IsActive && Contour.Length == 4 && Contour.All(c => Math.Abs(c.Length - 10) < 1e-6));
        });

        /// <summary>The window looks at the diagram from its perspective, from above: a click lands in the plane z = 0, right is +x and up is +y.</summary>
        [Test]
        public void ClicksLandInTheDiagramsPlaneSeenFromAbove() => InWindow(() =>
        {
            viewModel.Redraw();
            // Fitting with a small margin on an empty diagram is still enough to give the view a
            // projection for the pixel conversions.
            view.FitAll(0.01, true);
            var snapPoints = (ISnapPointHandler)viewModel;
            // Pixel (300,100) is right of and above (100,200), because screen y grows downward.
            // Both results must lie at z = 0, with larger x and y for the second.
            var first = snapPoints.DisplayAndGetSnapPoint(100, 200);
            var second = snapPoints.DisplayAndGetSnapPoint(300, 100);

            Assert.That(new[] { first.Z, second.Z }, Is.All.EqualTo(0).Within(1e-9));
            Assert.That(second.X > first.X && second.Y > first.Y);
        });

        [Test]
        public void UndoAndRedoStepTheDiagramsHistory() => InWindow(() =>
        {
            // Each Lines call is its own history step: the first Undo removes only the second
            // line, leaving the one that starts at (0,0).
            Lines(0, 0, 10, 0, 0, 5, 10, 5);
            viewModel.Undo();
            Assert.That(Contour.Single().StartPoint.IsEqual(new Point(0, 0, 0)));
            viewModel.Undo();
            Assert.That(Contour, Is.Empty);
            viewModel.Redo();
            Assert.That(Contour, Has.Length.EqualTo(1));
        });
    }
}
