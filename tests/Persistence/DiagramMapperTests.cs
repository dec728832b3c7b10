/*
 * Round-trips diagrams through the mapper and codec that the program's container registers, and
 * runs the open command on a saved project to check the tree it prints. Each round trip goes from
 * the diagram to DiagramData by IDiagramMapper.ToDiagramData, through ICodec.Encode and Decode,
 * and back by ToDiagram. A field dropped by either mapper direction or by the codec therefore
 * shows up as a mismatch between the original and the loaded diagram. Every test builds and
 * disposes its own container, so the tests share no resolved objects.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autofac;
using Nortabex.BLACKCAMSolution;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Nodes;
using Nortabex.BLACKCAMSolution.Persistence.Common;
using Nortabex.BLACKCAMSolution.Persistence.Common.Data;
using Nortabex.BLACKCAMSolution.Persistence.DataTransfer.Mappings;
using Nortabex.Dimensioning;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Visualization;
using Nortabex.Persistence;
using Nortabex.Visualization.Common;
using NUnit.Framework;

namespace Nortabex.Tests.Persistence
{
    [TestFixture]
    public class DiagramMapperTests
    {
        /// <summary>
        /// Reduces a graph to its 2D bounding box, in the order xMin, xMax, yMin, yMax, and drops
        /// the z extents it also fetches. The cast throws unless the graph's Displayable is a
        /// DisplayableShape, so every graph compared through this helper needs one.
        /// </summary>
        private static double[] Box(IDisplayableGraph graph)
        {
            double xMin = 0, xMax = 0, yMin = 0, yMax = 0, zMin = 0, zMax = 0;
            ((DisplayableShape)graph.Displayable).Shape.GetBoundingBox(ref xMin, ref xMax, ref yMin, ref yMax, ref zMin, ref zMax);
            return new[] { xMin, xMax, yMin, yMax };
        }

        [Test]
        public void SavedEditableDiagramLoadsBackWithItsContourAndDimension()
        {
            using (var container = Program.BuildContainer())
            {
                // The arc of radius 5 around (10, 5) runs from -π/2 to π/2. It starts at (10, 0),
                // where the line ends, and finishes at (10, 10), so the two curves form one
                // connected contour.
                var curves = new ICurve[] { new Line(new Point(0, 0, 0), new Point(10, 0, 0)), new Arc(new Point(10, 5, 0), 5, -Math.PI / 2, Math.PI / 2) };
                var dimension = container.Resolve<LengthDimensionFactory>().BuildAbsoluteLength(1, 2, 1.0, "", new Point(0, 0, 0), new Point(10, 0, 0), new Point(5, 5, 0));
                // The contour graphs come first and the dimension graph last. The loaded diagram
                // must keep this order, because the type and box assertions compare both sequences
                // pair by pair.
                var graphs = container.Resolve<IContourGraphsFactory>().CreateContour(curves).Cast<IDisplayableGraph>()
                    .Append(container.Resolve<IDiagramGraphFactory>().CreateDimensionGraph(dimension, Guid.NewGuid())).ToList();
                var diagram = container.Resolve<IDiagramBuilder>().Editable().AddGraphs(graphs).Create();
                var mapper = container.Resolve<IDiagramMapper>();
                var codec = container.Resolve<ICodec>();

                var loaded = mapper.ToDiagram(codec.Decode<DiagramData>(codec.Encode(mapper.ToDiagramData(diagram))));

                Assert.That(loaded, Is.InstanceOf<IEditableDiagram>());
                Assert.That(loaded.Graphs.Select(x => x.GetType()), Is.EqualTo(diagram.Graphs.Select(x => x.GetType())));
                // SelectMany flattens four extents per graph into one list. A graph that comes
                // back moved or resized by more than 1e-6 fails here, even when its type matched.
                Assert.That(loaded.Graphs.SelectMany(Box), Is.EqualTo(diagram.Graphs.SelectMany(Box)).Within(1e-6));
                // Compares the loaded contour with the original curves by index. The expected pair
                // of trues also requires exactly two contour curves.
                Assert.That(loaded.GetContourCurves().Select((x, i) => x.IsEqual(curves[i])), Is.EqualTo(new[] { true, true }));
            }
        }

        [Test]
        public void SavedGridAndWorkingPlaneLoadBack()
        {
            using (var container = Program.BuildContainer())
            {
                var diagram = (IEditableDiagram)container.Resolve<IDiagramBuilder>().Editable().Create();
                // Toggling the flag makes the saved state differ from the default. A load that
                // ignored the grid flag would therefore fail instead of passing by chance.
                diagram.Grid.IsOn = !diagram.Grid.IsOn;
                diagram.Grid.Distance = 2.5;
                // A plane through z 3 with direction +y, which the last assertion reads back as
                // the location's Z of 3 and the direction's Y of 1.
                diagram.WorkingPlane = new Plane(new Point(0, 0, 3), new Vector(0, 1, 0));
                var mapper = container.Resolve<IDiagramMapper>();
                var codec = container.Resolve<ICodec>();

                var loaded = (IEditableDiagram)mapper.ToDiagram(codec.Decode<DiagramData>(codec.Encode(mapper.ToDiagramData(diagram))));

                Assert.That(new[] { loaded.Grid.IsOn, loaded.Grid.Distance == 2.5 }, Is.EqualTo(new[] { diagram.Grid.IsOn, true }));
                Assert.That(new[] { loaded.WorkingPlane.Location.Z, loaded.WorkingPlane.Direction.Y }, Is.EqualTo(new[] { 3, 1 }).Within(1e-9));
            }
        }

        [Test]
        public void TheOpenCommandPrintsTheTreeOfASavedProject()
        {
            // A fresh random folder keeps this saved project apart from files left by other runs.
            var folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            IObservableTree tree;
            using (var container = Program.BuildContainer())
            {
                // One empty list serves as all three node collections of the project, so the
                // project saves no nodes.
                var none = new List<IObservableNode>();
                tree = container.Resolve<IObservableTree>();
                // The options name the workpieces and tools roots by the labels of the resolved
                // tree. That tree is kept outside the using block because its labels are also the
                // expected output below.
                container.Resolve<IProjectSerializer>().Save(folder, new Project("Project.bcs", new ProjectOptions(1, 1.0, "3015", new List<string> { tree.WorkpiecesRoot.Label, tree.ToolsRoot.Label }), none, none, none));
            }
            var output = new StringWriter();
            var console = Console.Out;
            // Main prints to the console, so its output is captured in a StringWriter. The finally
            // block puts back the previous writer even when Main throws, so later output still
            // reaches the console.
            Console.SetOut(output);
            try
            {
                Assert.That(Program.Main(new[] { "open", Path.Combine(folder, "Project.bcs") }), Is.EqualTo(0));
            }
            finally
            {
                Console.SetOut(console);
            }

            // Empty lines are dropped before comparing. The tools root comes first with the
            // dressers and wheels roots indented by two spaces under it, followed by the
            // workpieces root.
            Assert.That(output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries),
                Is.EqualTo(new[] { tree.ToolsRoot.Label, "  " + tree.DressersRoot.Label, "  " + tree.WheelsRoot.Label, tree.WorkpiecesRoot.Label }));
        }
    }
}
