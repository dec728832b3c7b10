/*
 * Checks graph factories resolved from the program's container against the OpenCASCADE shapes they
 * build, comparing bounding boxes. Box reads a shape's box and keeps only its x and y ranges. Its
 * graph overload unwraps the graph's displayable, which must be a DisplayableShape.
 */
using System;
using System.Linq;
using Autofac;
using NUnit.Framework;
using Nortabex.BLACKCAMSolution;
using Nortabex.Dimensioning;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Visualization;
using Nortabex.Geometry.Visualization.DisplayableGraphs;
using Nortabex.Visualization.Common;

namespace Nortabex.Tests.Visualization
{
    /// <summary>The graph factories as the start's container gives them; their shapes need OpenCASCADE.</summary>
    public class GraphFactoryTests
    {
        private static double[] Box(TopoDS.TopoDS_Shape shape)
        {
            double xMin = 0, xMax = 0, yMin = 0, yMax = 0, zMin = 0, zMax = 0;
            shape.GetBoundingBox(ref xMin, ref xMax, ref yMin, ref yMax, ref zMin, ref zMax);
            // The z range is dropped: only [xMin, xMax, yMin, yMax] is compared.
            return new[] { xMin, xMax, yMin, yMax };
        }

        private static double[] Box(IDisplayableGraph graph) => Box(((DisplayableShape)graph.Displayable).Shape);

        [Test]
        public void ContourGraphsHaveTheShapeOfTheirCurves()
        {
            using (var container = Program.BuildContainer())
            {
                // The arc is centred at (10,5) with radius 5 and runs from −π/2 to π/2. It goes
                // from (10,0) through (15,5) to (10,10), so its box is x 10..15 and y 0..10, while
                // the line's box is flat at y = 0.
                var curves = new ICurve[] { new Line(new Point(0, 0, 0), new Point(10, 0, 0)), new Arc(new Point(10, 5, 0), 5, -Math.PI / 2, Math.PI / 2) };
                var graphs = container.Resolve<IContourGraphsFactory>().CreateContour(curves);

                // The graphs are matched to the curves by index, so the factory must keep the
                // input order.
                Assert.That(graphs.Select((x, i) => x.IsEqual(curves[i]) && x.ContourCurve.IsEqual(curves[i])), Is.All.True);
                Assert.That(Box(graphs[0]), Is.EqualTo(new[] { 0, 10, 0, 0 }).Within(1e-3));
                Assert.That(Box(graphs[1]), Is.EqualTo(new[] { 10, 15, 0, 10 }).Within(1e-3));
            }
        }

        /// <summary>Rescaled from 1 to 2, the graph draws the dimension rebuilt at display scale 2 (larger text and arrows).</summary>
        [Test]
        public void DimensionGraphIsRebuiltAtTheNewScale()
        {
            using (var container = Program.BuildContainer())
            {
                var factory = container.Resolve<LengthDimensionFactory>();
                Point start = new Point(0, 0, 0), end = new Point(10, 0, 0), text = new Point(5, 5, 0);
                var dimension = factory.BuildAbsoluteLength(1, 2, 1.0, "", start, end, text);
                var graph = container.Resolve<IDiagramGraphsFactory>().CreateDimensionGraph(1.0, 2.0, dimension);

                // The rescaled graph must match a dimension built directly with display scale 2.0.
                Assert.That(Box(graph), Is.EqualTo(Box(factory.BuildAbsoluteLength(1, 2, 1.0, 2.0, "", start, end, text).ToCompound())).Within(1e-6));
                // Rebuilding at scale 2 must raise the top by more than one unit compared with the
                // scale-1 build.
                Assert.That(Box(graph)[3], Is.GreaterThan(Box(dimension.ToCompound())[3] + 1));
                // The graph and the temporary dimension graph it exposes for selection share one
                // Guid.
                Assert.That(graph.Guid, Is.EqualTo(((TempDimensionGraph)graph.SelectableGraph).Guid));
            }
        }
    }
}
