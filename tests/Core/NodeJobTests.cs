/*
 * Builds designer and program nodes through the container's factories and checks three paths:
 * mapping a node to data and back, duplicating a node inside the tree, and generating a profile
 * wheel's NC program and writing it to a file. Each test opens a lifetime scope of a fresh
 * container, resolves its services from that scope and disposes both at the end. The generation
 * test also compares the written moves with the program's computed track, point by point.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Autofac;
using FakeItEasy;
using Nortabex.BLACKCAMSolution;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Annotations;
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.BLACKCAMSolution.Common.Factories;
using Nortabex.BLACKCAMSolution.Common.Nodes;
using Nortabex.BLACKCAMSolution.Common.PanelItemCollections;
using Nortabex.BLACKCAMSolution.Common.PanelItems;
using Nortabex.BLACKCAMSolution.Core.Programs;
using Nortabex.BLACKCAMSolution.Persistence.Common.Data;
using Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues;
using Nortabex.BLACKCAMSolution.Persistence.DataTransfer.Mappings;
using Nortabex.Geometry.Common;
using Nortabex.Tests.ProgramGeneration;
using Nortabex.Visualization.Common;
using NUnit.Framework;

namespace Nortabex.Tests.Core
{
    /// <summary>Designer and program nodes made by the start's node factories, with the panel items of its panel factories.</summary>
    public class NodeJobTests
    {
        /// <summary>
        /// Services resolved from the scope are disposed with it, before the container they came
        /// from.
        /// </summary>
        private static ILifetimeScope Scope(IContainer container) => container.BeginLifetimeScope();

        /// <summary>
        /// Picks one numeric panel item to check a value through: the Width of an edged wheel
        /// collection, otherwise the Radius of a single dresser; any other collection makes the
        /// cast throw.
        /// </summary>
        private static INumericPanelItem Value(IObservableNode node) =>
            ((IPanelNode)node).Items is IEdgedWheelPanelItemCollection wheel ? wheel.Width : ((ISingleDresserPanelItemCollection)((IPanelNode)node).Items).Radius;

        [Test]
        public void DesignerNodesAreMappedToDataAndBack()
        {
            using (var container = Program.BuildContainer())
            using (var scope = Scope(container))
            {
                var factory = scope.Resolve<IToolDesignerNodeFactory>();
                var mapper = scope.Resolve<IObservableNodeMapper>();
                // One wheel and one dresser go through the same round trip, so both node kinds are
                // covered.
                foreach (var node in new IObservableNode[] { factory.CreateProfileWheelDesignerNode(label: "W1"), factory.CreateSingleDresserDesigner("D1") })
                {
                    // A value set by the test shows that the mapping carries panel values and not
                    // only the defaults.
                    Value(node).CurrentValue = 0.75;

                    // The node is turned into data and then back into a new node.
                    var copy = mapper.ToObservableNode(mapper.ToObservableNodeData(node));

                    // The copy must match the original's runtime type, label and number of
                    // children.
                    Assert.That((copy.GetType(), copy.Label, copy.Children.Count), Is.EqualTo((node.GetType(), node.Label, node.Children.Count)));
                    Assert.That(Value(copy).CurrentValue, Is.EqualTo(0.75));
                }
            }
        }

        [Test]
        public void DuplicateHasUniqueLabelAndSameValues()
        {
            using (var container = Program.BuildContainer())
            using (var scope = Scope(container))
            {
                var tree = scope.Resolve<IObservableTree>();
                var wheel = scope.Resolve<IToolDesignerNodeFactory>().CreateProfileWheelDesignerNode(label: "W1");
                // The wheel is added to the tree under the wheels root before it is duplicated.
                scope.Resolve<INodeManager>().Add(tree.WheelsRoot, wheel);
                Value(wheel).CurrentValue = 0.75;

                var copy = scope.Resolve<IObservableNodeDuplicator>().Duplicate(wheel);

                // The duplicate's label gets the suffix " - Copy" and its panel value carries
                // over.
                Assert.That(copy.Label, Is.EqualTo("W1 - Copy"));
                Assert.That(Value(copy).CurrentValue, Is.EqualTo(0.75));
                Assert.That(copy, Is.Not.SameAs(wheel));
            }
        }

        // A dresser turned downwards dresses a wheel dressed at the front (upwards), one turned upwards a wheel dressed at the rear.
        [TestCase(DressingPosition.Rear, UpwardsDownwardsDirection.Upwards)]
        [TestCase(DressingPosition.Front, UpwardsDownwardsDirection.Downwards)]
        public void ProfileWheelProgramIsGeneratedAndWritten(DressingPosition position, UpwardsDownwardsDirection orientation)
        {
            // Each run writes into its own new temporary folder, named by a GUID.
            var output = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            using (var container = Program.BuildContainer())
            using (var scope = Scope(container))
            {
                // The output path is set on the container's value store default, and the
                // generator, resolved from the scope, writes its files there.
                container.Resolve<ValueStore>().CncCreationOptionsValues.Path.Default = output;
                // The Fanuc control unit sets the NC dialect that the regex below reads.
                container.Resolve<IProjectSettings>().CurrentControlUnitType = ControlUnitType.Fanuc31i_300;
                var tree = scope.Resolve<IObservableTree>();
                var factory = scope.Resolve<IToolDesignerNodeFactory>();
                var dresserNode = factory.CreateSingleDresserDesigner("D1");
                scope.Resolve<INodeManager>().Add(tree.DressersRoot, dresserNode);
                var dresser = (ISingleDresserPanelItemCollection)dresserNode.Items;
                (dresser.Radius.CurrentValue, dresser.AngleFront.CurrentValue, dresser.Angle.CurrentValue, dresser.Width.CurrentValue, dresser.Orientation.CurrentValue) = (1, 60, 0, 5, orientation);
                var wheel = factory.CreateProfileWheelDesignerNode(label: "W1");
                var wheelItems = (IProfileWheelPanelItemCollection)wheel.Items;
                (wheelItems.Diameter.CurrentValue, wheelItems.Width.CurrentValue, wheelItems.DressingPosition.CurrentValue, wheelItems.Edges.CurrentValue) = (300, 20, position, LeftRight.Left);
                // The wheel's first child holds the technology items; its second child is the
                // program node read after generation.
                var technology = (IWheelTechnologyPanelItemCollection)((IPanelNode)wheel.Children[0]).Items;
                (technology.OvertravelLeft.CurrentValue, technology.OvertravelRight.CurrentValue, technology.Feed.CurrentValue, technology.NumericProgramName.CurrentValue) = (2, 2, 100, 1);
                // The profile's curves are turned into contours and added to the wheel's diagram,
                // giving the generator its path.
                wheel.Diagram.Add(ProgramGenerationJobTests.Profile(0, 5, 10, 10, 20, 5).Select(x => (IDisplayableGraph)scope.Resolve<IContourGraphFactory>().CreateContour(x)).ToList());
                scope.Resolve<INodeManager>().Add(tree.WheelsRoot, wheel);

                // GenerateAll returns the paths of the files it wrote.
                var files = scope.Resolve<ProgramNodeGenerator>().GenerateAll();

                var program = (IProgramNode)wheel.Children[1];
                Assert.That(files, Is.EqualTo(new[] { Path.Combine(output, "1") }));
                // The file holds exactly the program's NC code, which opens with "%".
                Assert.That(File.ReadAllText(files[0]), Is.EqualTo(program.NcCode).And.StartWith("%"));
                // Fanuc writes Z = -x and the diameter X = -2y: each cut of the track is a move of the text.
                var moves = Regex.Matches(program.NcCode, @"G0[123] Z([-\d.]+) X([-\d.]+)").Cast<Match>()
                    .SelectMany(m => new[] { -double.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture), -0.5 * double.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture) }).ToList();
                // Only non-rapid track curves count, and their end points are listed in the same
                // x, y order as the moves.
                var cuts = program.ProgramData.ProgramCurveData.NcTrack.Where(c => !c.NcType.HasFlag(NcCurveType.G0)).SelectMany(c => new[] { c.EndPoint.X, c.EndPoint.Y });
                Assert.That(moves, Is.EqualTo(cuts).Within(1e-3), program.NcCode);
                // The first cut ends at (0, 5), the start point passed to Profile.
                Assert.That(moves.Take(2), Is.EqualTo(new[] { 0, 5 }).Within(1e-6), "the dive-in ends at the profile's start");
            }
            // The folder and the written file are removed after the assertions.
            Directory.Delete(output, true);
        }
    }
}
