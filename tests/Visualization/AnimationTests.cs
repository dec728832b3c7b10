/*
 * Builds profile wheel curve data and animation graphs for a ^ profile, wraps them in program data
 * and an animated diagram on a faked program node, steps the NC animator three times, and checks
 * where the dresser graph has moved. The faked wheel and dresser are registered in a lifetime
 * scope, so the animation and program data factories read them. The curve data, diagram and
 * animator factories come from the root container.
 */
using System.Linq;
using Autofac;
using FakeItEasy;
using Nortabex.BLACKCAMSolution;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Factories;
using Nortabex.BLACKCAMSolution.Common.Nodes;
using Nortabex.BLACKCAMSolution.Common.PanelItemCollections;
using Nortabex.BLACKCAMSolution.Common.Programs;
using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Tools.Converting;
using Nortabex.Geometry.Tools.Profiling.DataClasses;
using Nortabex.Geometry.Visualization;
using Nortabex.ProgramGeneration.Animation;
using Nortabex.ProgramGeneration.ProfileWheel;
using Nortabex.Tests.ProgramGeneration;
using Nortabex.ToolCollection.TCGrinding.Tools.GrindingWheel;
using Nortabex.Visualization.Common;
using NUnit.Framework;

namespace Nortabex.Tests.Visualization
{
    public class AnimationTests
    {
        /// <summary>
        /// Takes the XY extent of a graph; the cast to DisplayableShape throws for any other
        /// displayable.
        /// </summary>
        private static double[] Box(IDisplayableGraph graph)
        {
            double xMin = 0, xMax = 0, yMin = 0, yMax = 0, zMin = 0, zMax = 0;
            ((DisplayableShape)graph.Displayable).Shape.GetBoundingBox(ref xMin, ref xMax, ref yMin, ref yMax, ref zMin, ref zMax);
            return new[] { xMin, xMax, yMin, yMax };
        }

        [Test]
        public void ProfileWheelAnimationMovesTheDresserAlongTheTrack()
        {
            var wheel = A.Fake<IProfileWheelPanelItemCollection>();
            A.CallTo(() => wheel.GrindingWheelType).Returns(GrindingWheelType.ProfileWheel);
            A.CallTo(() => wheel.Diameter.CurrentValue).Returns(300.0);
            A.CallTo(() => wheel.Width.CurrentValue).Returns(20.0);
            var dresser = A.Fake<ISingleDresserPanelItemCollection>();
            A.CallTo(() => dresser.Radius.CurrentValue).Returns(1.0);
            A.CallTo(() => dresser.AngleFront.CurrentValue).Returns(60.0);
            A.CallTo(() => dresser.Width.CurrentValue).Returns(5.0);
            using (var container = Program.BuildContainer())
            using (var scope = container.BeginLifetimeScope(b => { b.RegisterInstance(wheel).As<IEdgedWheelPanelItemCollection>(); b.RegisterInstance(dresser).As<IDresserPanelItemCollection>(); }))
            {
                var input = new InputCurves(ProgramGenerationJobTests.Profile(0, 5, 10, 10, 20, 5));
                var technology = new ProfileWheelContourParallelTechnologyData(2, 2, 20, 100, true, true, 30, new SingleDresser(ProgramGenerationJobTests.Dresser(1)), false, "P1",
                    new GrindingWheelContainer(new GrindingWheel(300, 30, 0), DressingDirection.Downwards, GrindingWheelType.ProfileWheel), OffsetTechnology.CalculatedInBlackCam, container.Resolve<IConverterSplines>());
                // The cast keeps the concrete builder, which is passed again to the program data
                // factory below together with its result.
                var builder = (ProfileWheelProgramCurveDataBuilder)container.Resolve<IProfileWheelProgramCurveDataBuilderFactory>().CreateBuilder(input, technology, A.Fake<IProgramStatus>());
                var data = builder.BuildProgramCurveData(input);
                var graphs = scope.Resolve<IAnimationToolDisplayableCollectionFactory>().CreateAnimationDisplayableCollectionProfileWheel(data, technology);
                var program = scope.Resolve<IProfileWheelProgramDataFactory>().CreateProfileWheelProgramData(data, technology,
                    new SpatialDiagramPerspective(false, new Point(0, 0, 1), new Point(0, 0, 0)), A.Fake<IProgramStatus>(), builder, "", graphs);
                var node = A.Fake<IProgramNode>();
                // A FakeItEasy fake keeps a value assigned to a settable property, so the diagram
                // set here is what node.Diagram returns below.
                node.Diagram = container.Resolve<IAnimatedDiagramFactory>().CreateAnimatedDiagram(program);
                // The animator is given the node and the program; the graphs it moves are read
                // back from node.Diagram.
                var animator = container.Resolve<INcAnimatorFactory>().Create(node, program);

                // Three steps from the start; the assert below ties the position they reach to
                // TcpTrack[2].
                animator.StepForward();
                animator.StepForward();
                animator.StepForward();

                // The dresser (5 wide) stands with its TCP, the centre of its tip of radius 1, on the start of the third track curve.
                var tcp = data.TcpTrack[2].StartPoint;
                // The dresser graph is found by the type of graphs.Dresser.Graph2D, so exactly one
                // graph of that type must be in the diagram or Single throws.
                var box = Box(node.Diagram.Graphs.Single(g => g.GetType() == graphs.Dresser.Graph2D.GetType()));
                // With its width of 5 centred on the TCP, the box runs 2.5 to either side in X,
                // and its top lies one tip radius above the TCP; the lower Y bound is not checked.
                Assert.That(new[] { box[0], box[1], box[3] }, Is.EqualTo(new[] { tcp.X - 2.5, tcp.X + 2.5, tcp.Y + 1 }).Within(1e-3));
            }
        }
    }
}
