/*
 * Opens the window scope over a project tree that holds designer nodes and checks that the window
 * shows, and selects from, the selected wheel designer's diagram. InWindow fills the tree before
 * the window scope begins: it adds a dresser designer, then a wheel designer whose diagram holds
 * contour graphs made from a profile. It then redraws and hands each test the scope, the AIS
 * interactive context and the wheel node.
 */
using System;
using System.Linq;
using Autofac;
using Nortabex.BLACKCAMSolution;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Factories;
using Nortabex.BLACKCAMSolution.Common.Nodes;
using Nortabex.Geometry.Visualization;
using Nortabex.Tests.ProgramGeneration;
using Nortabex.Topology.Construction;
using Nortabex.Visualization;
using Nortabex.Visualization.Common;
using NUnit.Framework;
using Control = System.Windows.Forms.Control;

namespace Nortabex.Tests.Visualization
{
    public class ShowTests
    {
        /// <summary>Needs an X display (xvfb-run): the window's scope of show, over a tree that holds designers.</summary>
        [Test]
        public void WindowShowsTheSelectedDesignersGraphs() => InWindow((scope, context, wheel) =>
        {
            // The view model must show the wheel's own diagram instance, not a copy.
            Assert.That(scope.Resolve<IDiagramViewModel>().Current, Is.SameAs(wheel.Diagram));
            var shown = wheel.Diagram.GetGraphs<IContourGraph>().Select(x => context.IsDisplayed(((DisplayableShape)x.Displayable).AisShape));
            // The two expected values mean the profile yields two contour graphs, each displayed
            // in the AIS context.
            Assert.That(shown, Is.EqualTo(new[] { true, true }));
        });

        /// <summary>A selection parameter (SingleSelectionParameter.SetSelected) reads the contour selected in the window's context.</summary>
        [Test]
        public void ContourSelectedInTheWindowIsTheMarkedGraph() => InWindow((scope, context, wheel) =>
        {
            var contour = wheel.Diagram.GetGraphs<IContourGraph>().Last();
            // The contour is selected directly in the diagram context, using the selection mode of
            // its own displayable.
            scope.Resolve<IDiagramContext>().AddSelect(contour.Displayable, ((DisplayableShape)contour.Displayable).SelectionMode);

            Assert.That(scope.Resolve<IDiagramContext>().HasSelectedShape());
            // The selection must map back to the exact graph instance that was selected.
            Assert.That(scope.Resolve<ISelectable>().GetMarkedDisplayableGraph(), Is.SameAs(contour));
        });

        private static void InWindow(Action<ILifetimeScope, AIS.AIS_InteractiveContext, IRoughingModeDesignerNode> test)
        {
            using (var container = Program.BuildContainer())
            using (var control = new Control { Width = 400, Height = 300 })
            {
                // Without a dongle a loaded project keeps no designer: the nodes are put into the tree, the wheel last (selected).
                var factory = container.Resolve<IToolDesignerNodeFactory>();
                var tree = container.Resolve<IObservableTree>();
                container.Resolve<INodeManager>().Add(tree.DressersRoot, factory.CreateSingleDresserDesigner("D1"));
                var wheel = factory.CreateProfileWheelDesignerNode(label: "W1");
                // Each profile curve becomes a contour graph and is cast to IDisplayableGraph so
                // the whole list can be added to the diagram.
                wheel.Diagram.Add(ProgramGenerationJobTests.Profile(0, 5, 10, 10, 20, 5).Select(x => (IDisplayableGraph)container.Resolve<IContourGraphFactory>().CreateContour(x)).ToList());
                container.Resolve<INodeManager>().Add(tree.WheelsRoot, wheel);
                // The window scope begins only after the tree is filled, so it finds the wheel
                // selected.
                using (var scope = Program.BeginWindowScope(container, control))
                {
                    // Redrawing before the test puts the diagram's shapes into the AIS context
                    // that the tests inspect.
                    scope.Resolve<IDiagramViewModel>().Redraw();
                    test(scope, scope.Resolve<AIS.AIS_InteractiveContext>(), wheel);
                }
            }
        }
    }
}
