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
    /// <summary>Designer and program nodes made by the start's node factories, with faked panel items (their classes come with the panel items of issue 11).</summary>
    public class NodeJobTests
    {
        private static T Items<T>(params IPanelItem[] items) where T : class, IPanelItemCollection
        {
            var collection = A.Fake<T>();
            A.CallTo(() => collection.GetEnumerator()).ReturnsLazily(() => ((IEnumerable<IPanelItem>)items).GetEnumerator());
            A.CallTo(() => collection.AreInputsValid()).Returns(true);
            return collection;
        }

        /// <summary>One value item, marked as the node mapper looks for it.</summary>
        private static IPanelItem Item()
        {
            var item = A.Fake<IBinaryPanelItem>(o => o.WithAttributes(() => new HasValueAttribute()));
            item.ChangingValue = new ChangingValue<bool>(new PersistentValue<bool>());
            return item;
        }

        private static ChangingValue<bool> Value(IObservableNode node) => ((IBinaryPanelItem)((IPanelNode)node).Items.Single()).ChangingValue;

        private static ILifetimeScope Scope(IContainer container, IToolPanelItemsFactory panels) =>
            container.BeginLifetimeScope(b => { b.RegisterInstance(panels); b.RegisterInstance(A.Fake<IWorkpiecePanelItemsFactory>()); b.RegisterInstance(A.Fake<IDesignerNodeGraphFactory>()); });

        private static IToolPanelItemsFactory ValuePanels()
        {
            var panels = A.Fake<IToolPanelItemsFactory>();
            A.CallTo(() => panels.CreateProfileWheelPanelItems()).ReturnsLazily(() => Items<IProfileWheelPanelItemCollection>(Item()));
            A.CallTo(() => panels.CreateSingleDresserPanelItems()).ReturnsLazily(() => Items<ISingleDresserPanelItemCollection>(Item()));
            return panels;
        }

        private static IObservableNodeMapper Mapper(ILifetimeScope scope)
        {
            var mapper = scope.Resolve<IObservableNodeMapper>();
            mapper.ChildNodesData = new Dictionary<int, ObservableNodeData>();
            return mapper;
        }

        [Test]
        public void DesignerNodesAreMappedToDataAndBack()
        {
            using (var container = Program.BuildContainer())
            using (var scope = Scope(container, ValuePanels()))
            {
                var factory = scope.Resolve<IToolDesignerNodeFactory>();
                var mapper = Mapper(scope);
                foreach (var node in new IObservableNode[] { factory.CreateProfileWheelDesignerNode(label: "W1"), factory.CreateSingleDresserDesigner("D1") })
                {
                    Value(node).Current = true;

                    var copy = mapper.ToObservableNode(mapper.ToObservableNodeData(node));

                    Assert.That((copy.GetType(), copy.Label, copy.Children.Count), Is.EqualTo((node.GetType(), node.Label, node.Children.Count)));
                    Assert.That(Value(copy).Current, Is.True);
                }
            }
        }

        [Test]
        public void DuplicateHasUniqueLabelAndSameValues()
        {
            using (var container = Program.BuildContainer())
            using (var scope = Scope(container, ValuePanels()))
            {
                var tree = scope.Resolve<IObservableTree>();
                var wheel = scope.Resolve<IToolDesignerNodeFactory>().CreateProfileWheelDesignerNode(label: "W1");
                scope.Resolve<INodeManager>().Add(tree.WheelsRoot, wheel);
                Value(wheel).Current = true;

                var copy = scope.Resolve<IObservableNodeDuplicator>(TypedParameter.From(Mapper(scope))).Duplicate(wheel);

                Assert.That(copy.Label, Is.EqualTo("W1 - Copy"));
                Assert.That(Value(copy).Current, Is.True);
                Assert.That(copy, Is.Not.SameAs(wheel));
            }
        }

        [Test]
        public void ProfileWheelProgramIsGeneratedAndWritten()
        {
            var output = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            var wheelItems = Items<IProfileWheelPanelItemCollection>();
            A.CallTo(() => wheelItems.GrindingWheelType).Returns(GrindingWheelType.ProfileWheel);
            A.CallTo(() => wheelItems.Diameter.CurrentValue).Returns(300.0);
            A.CallTo(() => wheelItems.Width.CurrentValue).Returns(20.0);
            A.CallTo(() => wheelItems.DressingPosition.CurrentValue).Returns(DressingPosition.Rear);
            var dresserItems = Items<ISingleDresserPanelItemCollection>();
            A.CallTo(() => dresserItems.Radius.CurrentValue).Returns(1.0);
            A.CallTo(() => dresserItems.AngleFront.CurrentValue).Returns(60.0);
            A.CallTo(() => dresserItems.Width.CurrentValue).Returns(5.0);
            var technology = Items<IWheelTechnologyPanelItemCollection>();
            A.CallTo(() => technology.OvertravelLeft.CurrentValue).Returns(2.0);
            A.CallTo(() => technology.OvertravelRight.CurrentValue).Returns(2.0);
            A.CallTo(() => technology.SafetyXPosition).Returns(20.0);
            A.CallTo(() => technology.Feed.CurrentValue).Returns(100.0);
            A.CallTo(() => technology.GetProgramName()).Returns("P1");
            var panels = A.Fake<IToolPanelItemsFactory>();
            A.CallTo(() => panels.CreateProfileWheelPanelItems()).Returns(wheelItems);
            A.CallTo(() => panels.CreateSingleDresserPanelItems()).Returns(dresserItems);
            A.CallTo(() => panels.CreateWheelTechnologyPanelItems(A<string>._, A<IObservableNode>._, A<IProjectSettings>._)).Returns(technology);
            using (var container = Program.BuildContainer())
            using (var scope = Scope(container, panels))
            {
                container.Resolve<ValueStore>().CncCreationOptionsValues.Path.Default = output;
                container.Resolve<IProjectSettings>().CurrentControlUnitType = ControlUnitType.Fanuc31i_300;
                var tree = scope.Resolve<IObservableTree>();
                var factory = scope.Resolve<IToolDesignerNodeFactory>();
                scope.Resolve<INodeManager>().Add(tree.DressersRoot, factory.CreateSingleDresserDesigner("D1"));
                var wheel = factory.CreateProfileWheelDesignerNode(label: "W1");
                wheel.Diagram.Add(ProgramGenerationJobTests.Profile(0, 5, 10, 10, 20, 5).Select(x => (IDisplayableGraph)scope.Resolve<IContourGraphFactory>().CreateContour(x)).ToList());
                scope.Resolve<INodeManager>().Add(tree.WheelsRoot, wheel);

                var files = scope.Resolve<ProgramNodeGenerator>().GenerateAll();

                var program = (IProgramNode)wheel.Children[1];
                Assert.That(files, Is.EqualTo(new[] { Path.Combine(output, "P1") }));
                Assert.That(File.ReadAllText(files[0]), Is.EqualTo(program.NcCode).And.StartWith("%"));
                // Fanuc writes Z = -x and the diameter X = -2y: each cut of the track is a move of the text.
                var moves = Regex.Matches(program.NcCode, @"G0[123] Z([-\d.]+) X([-\d.]+)").Cast<Match>()
                    .SelectMany(m => new[] { -double.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture), -0.5 * double.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture) }).ToList();
                var cuts = program.ProgramData.ProgramCurveData.NcTrack.Where(c => !c.NcType.HasFlag(NcCurveType.G0)).SelectMany(c => new[] { c.EndPoint.X, c.EndPoint.Y });
                Assert.That(moves, Is.EqualTo(cuts).Within(1e-3), program.NcCode);
                Assert.That(moves.Take(2), Is.EqualTo(new[] { 0, 5 }).Within(1e-6), "the dive-in ends at the profile's start");
            }
            Directory.Delete(output, true);
        }
    }
}
