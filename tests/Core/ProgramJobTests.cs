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
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.BLACKCAMSolution.Common.Factories;
using Nortabex.BLACKCAMSolution.Common.Nodes;
using Nortabex.BLACKCAMSolution.Common.PanelItemCollections;
using Nortabex.BLACKCAMSolution.Common.PanelItems;
using Nortabex.BLACKCAMSolution.Common.Programs;
using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;
using Nortabex.BLACKCAMSolution.Core.Programs;
using Nortabex.BLACKCAMSolution.Persistence.Common;
using Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.ProgramGeneration.ProfileWheel;
using Nortabex.Tests.ProgramGeneration;
using Nortabex.Visualization.Common;
using NUnit.Framework;

namespace Nortabex.Tests.Core
{
    /// <summary>Programs of the start's node factories, generated and written by its program node generator.</summary>
    public class ProgramJobTests
    {
        /// <summary>
        /// Builds a project on a Fanuc 31i-300 with a round single dresser (radius 1) and what <paramref name="build"/>
        /// adds, generates its programs (and saves the project if <paramref name="save"/>) and returns the program node that build names, its file and the NC moves
        /// matching <paramref name="move"/> (two numbers a move).
        /// </summary>
        private static (IProgramNode Program, string File, List<double> Moves) Generate(Func<ILifetimeScope, IObservableTree, IProgramNode> build, string move, bool save = false)
        {
            var output = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            using (var container = Program.BuildContainer())
            using (var scope = container.BeginLifetimeScope())
            {
                container.Resolve<ValueStore>().CncCreationOptionsValues.Path.Default = output;
                container.Resolve<IProjectSettings>().CurrentControlUnitType = ControlUnitType.Fanuc31i_300;
                var tree = scope.Resolve<IObservableTree>();
                AddDresser(scope, tree, 0, 60);
                var program = build(scope, tree);

                var file = scope.Resolve<ProgramNodeGenerator>().GenerateAll().Single();

                Assert.That(File.ReadAllText(file), Is.EqualTo(program.NcCode));
                // With save, the generated program, kept on its node, is saved with the project.
                var serializer = scope.Resolve<IProjectSerializer>();
                if (save)
                    serializer.Save(output, new Project("P.bcs", new ProjectOptions(1, 1, serializer.Version, new List<string>()), tree.DressersRoot.Children.ToList(), tree.WheelsRoot.Children.ToList(), tree.WorkpiecesRoot.Children.ToList()));
                Directory.Delete(output, true);
                return (program, file, Regex.Matches(program.NcCode, move).Cast<Match>()
                    .SelectMany(m => new[] { double.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture), double.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture) }).ToList());
            }
        }

        /// <summary>A round single dresser of radius 1 with the given angle and front angle.</summary>
        private static void AddDresser(ILifetimeScope scope, IObservableTree tree, double angle, double angleFront)
        {
            var dresserNode = scope.Resolve<IToolDesignerNodeFactory>().CreateSingleDresserDesigner("D1");
            scope.Resolve<INodeManager>().Add(tree.DressersRoot, dresserNode);
            var dresser = (ISingleDresserPanelItemCollection)dresserNode.Items;
            (dresser.Radius.CurrentValue, dresser.AngleFront.CurrentValue, dresser.Angle.CurrentValue, dresser.Width.CurrentValue, dresser.Orientation.CurrentValue) = (1, angleFront, angle, 5, UpwardsDownwardsDirection.Upwards);
        }

        /// <summary>A wheel in roughing mode (d100 w20) roughed flat to depth 4 with infeed 1; returns its roughing program node.</summary>
        private static IProgramNode AddRoughingWheel(ILifetimeScope scope, IObservableTree tree)
        {
            var wheel = scope.Resolve<IToolDesignerNodeFactory>().CreateProfileWheelDesignerNode(true, "W1");
            var wheelItems = (IProfileWheelPanelItemCollection)wheel.Items;
            (wheelItems.Diameter.CurrentValue, wheelItems.Width.CurrentValue, wheelItems.DressingPosition.CurrentValue, wheelItems.Edges.CurrentValue) = (100, 20, DressingPosition.Rear, LeftRight.Left);
            var technology = (IWheelRoughingTechnologyPanelItemCollection)((IPanelNode)wheel.Children[3]).Items;
            (technology.InfeedAmount.CurrentValue, technology.EndAllowance.CurrentValue, technology.NumericProgramName.CurrentValue) = (1, 0, 2);
            AddContour(scope, wheel.Diagram, 0, 4, 20, 4);
            scope.Resolve<INodeManager>().Add(tree.WheelsRoot, wheel);
            return (IProgramNode)wheel.Children[4];
        }

        private static void AddContour(ILifetimeScope scope, IDiagram diagram, params double[] xy) => AddContour(scope, diagram, ProgramGenerationJobTests.Profile(xy));

        private static void AddContour(ILifetimeScope scope, IDiagram diagram, List<IContourCurve> profile) =>
            diagram.Add(profile.Select(x => (IDisplayableGraph)scope.Resolve<IContourGraphFactory>().CreateContour(x)).ToList());

        [Test]
        public void ProfileWheelRoughingProgramIsGeneratedAndWritten()
        {
            var (program, file, moves) = Generate(AddRoughingWheel, @"G0[123] Z([-\d.]+) X([-\d.]+)", true);

            // Fanuc writes Z = -x and the diameter X = -2y of each cut, dive-in and infeed; safety and lift-up moves go axis by axis.
            var cuts = program.ProgramData.ProgramCurveData.NcTrack.Where(c => !c.NcType.HasFlag(NcCurveType.Safety) && !c.NcType.HasFlag(NcCurveType.LiftUp))
                .SelectMany(c => new[] { c.EndPoint.X, c.EndPoint.Y });
            Assert.That(Path.GetFileName(file), Is.EqualTo("2"));
            Assert.That(moves.Select((v, i) => i % 2 == 0 ? -v : -0.5 * v), Is.EqualTo(cuts).Within(1e-3), program.NcCode);
            // The pass ends with a move to the middle of the wheel and one lift-up to the safety diameter.
            Assert.That(Regex.Matches(program.NcCode, @"G00 X\[-#140\*2\]").Count, Is.EqualTo(1), program.NcCode);
        }

        [Test]
        public void RoughingWithADresserTooSteepForTheInfeedIsNotGenerated()
        {
            using (var container = Program.BuildContainer())
            using (var scope = container.BeginLifetimeScope())
            {
                var tree = scope.Resolve<IObservableTree>();
                AddDresser(scope, tree, 70, 50);
                var program = AddRoughingWheel(scope, tree);

                Assert.That(scope.Resolve<ProgramNodeGenerator>().GenerateAll(), Is.Empty);
                Assert.That(program.Program.ProgramStatus.LocalizedMsgString, Is.EqualTo("InvalidToolDefined"));
            }
        }

        /// <summary>
        /// A wheel (rear, left edge) with the given size and profile, dressed by a dresser of radius 0.5 and front angle 50, or
        /// by a double dresser added behind it; returns its roughing program, or its dressing program when it does not rough.
        /// </summary>
        private static IProgramNode ProfileWheel(ILifetimeScope scope, IObservableTree tree, bool roughing, bool doubleDresser, double diameter, double width, List<IContourCurve> profile)
        {
            var dresser = (ISingleDresserPanelItemCollection)((IPanelNode)tree.DressersRoot.Children[0]).Items;
            (dresser.Radius.CurrentValue, dresser.AngleFront.CurrentValue) = (0.5, 50);
            if (doubleDresser)
                scope.Resolve<INodeManager>().Add(tree.DressersRoot, scope.Resolve<IToolDesignerNodeFactory>().CreateDoubleDresserDesignerNode("D2"));
            var wheel = scope.Resolve<IToolDesignerNodeFactory>().CreateProfileWheelDesignerNode(roughing, "W1");
            var wheelItems = (IProfileWheelPanelItemCollection)wheel.Items;
            (wheelItems.Diameter.CurrentValue, wheelItems.Width.CurrentValue, wheelItems.DressingPosition.CurrentValue, wheelItems.Edges.CurrentValue) = (diameter, width, DressingPosition.Rear, LeftRight.Left);
            if (roughing)
                ((IWheelRoughingTechnologyPanelItemCollection)((IPanelNode)wheel.Children[3]).Items).Dresser.CurrentValue = doubleDresser ? 1 : 0;
            AddContour(scope, wheel.Diagram, profile);
            scope.Resolve<INodeManager>().Add(tree.WheelsRoot, wheel);
            return (IProgramNode)wheel.Children[roughing ? 4 : 1];
        }

        /// <summary>Lines through the points, the third of them replaced by an arc about (x, y) with radius r.</summary>
        private static List<IContourCurve> ProfileWithArc(double x, double y, double r, params double[] xy)
        {
            var profile = ProgramGenerationJobTests.Profile(xy);
            profile[2] = new Arc(new Axis(new Point(x, y, 0)), r, profile[2].StartPoint, profile[2].EndPoint).CreateContourCurve();
            return profile;
        }

        // The wheel's frame once took a profile starting with a flat for reversed and refused it (null shape).
        [TestCase(false, false)]
        [TestCase(true, false)]
        [TestCase(true, true)]
        public void ProfileStartingWithAFlatIsGenerated(bool roughing, bool doubleDresser)
        {
            var (_, _, moves) = Generate((scope, tree) => ProfileWheel(scope, tree, roughing, doubleDresser, 250, doubleDresser ? 20 : 26, doubleDresser
                ? ProgramGenerationJobTests.Profile(0, 8, 10, 8, 10.2, 4, 20, 4)
                : ProfileWithArc(13, 10, 5, 0, 2, 6, 2, 10, 6, 16, 6, 20, 2, 26, 2)), @"G0[123] Z([-\d.]+) X([-\d.]+)");

            Assert.That(moves, Is.Not.Empty);
        }

        // Flat shoulders at the depth of the dresser's radius: the stock's offset meets the shoulders' height where two of its
        // curves join, which the border once left open, and the roughing never ended. Below the shoulders the passes end on the
        // profile's flanks, which the roughing once found no neighbour for: it cut the top level only.
        [Test, Timeout(60000)]
        public void RoughingToShouldersAtTheDressersRadiusEnds()
        {
            var (program, _, _) = Generate((scope, tree) => ProfileWheel(scope, tree, true, false, 180, 22, ProfileWithArc(11, 7, 5, 0, .5, 5, .5, 8, 3, 14, 3, 17, .5, 22, .5)),
                @"G0[123] Z([-\d.]+) X([-\d.]+)");

            // Horizontal cuts every 0.5 up from the grooves' bottom (2.872, where they have no width) to 0.372.
            var levels = program.ProgramData.ProgramCurveData.NcTrack.Where(c => c is Line && Math.Abs(c.StartPoint.Y - c.EndPoint.Y) < 1e-9).Select(c => Math.Round(c.StartPoint.Y, 3));
            Assert.That(levels, Is.SupersetOf(new[] { 0.372, 0.872, 1.372, 1.872, 2.372 }), program.NcCode);
        }

        // The target's offset flanks meet at the groove's bottom only within the profiling's iteration (2e-10 apart), where the
        // border's parts once found no curve starting: roughing a V groove threw CannotRough.
        [Test]
        public void RoughingOfAVGrooveCutsDownToItsBottom()
        {
            var (program, _, _) = Generate((scope, tree) => ProfileWheel(scope, tree, true, false, 100, 20, ProgramGenerationJobTests.Profile(0, 1, 10, 6, 20, 1)),
                @"G0[123] Z([-\d.]+) X([-\d.]+)");

            var levels = program.ProgramData.ProgramCurveData.NcTrack.Where(c => c.NcType.HasFlag(NcCurveType.Profile)).Select(c => Math.Round(c.StartPoint.Y, 3));
            Assert.That(levels, Is.SupersetOf(Enumerable.Range(0, 11).Select(i => Math.Round(0.441 + 0.5 * i, 3))), program.NcCode);
        }

        // Between passes the dresser once went round the whole border, over the stock and along the uncut levels, or from one
        // groove through the other's uncut bottom: each infeed only goes deeper, down the wall to the next pass.
        [TestCase(0, 4, 20, 4)]
        [TestCase(0, 1, 5, 6, 10, 3, 15, 6, 20, 1)]
        public void RoughingInfeedsGoDownTheWallToTheNextPass(params double[] xy)
        {
            var (program, _, _) = Generate((scope, tree) => ProfileWheel(scope, tree, true, false, 100, 20, ProgramGenerationJobTests.Profile(xy)), "$^");

            var infeeds = program.ProgramData.ProgramCurveData.NcTrack.Where(c => c.NcType.HasFlag(NcCurveType.Infeed));
            Assert.That(infeeds.Select(c => c.EndPoint.Y - c.StartPoint.Y), Is.Not.Empty.And.All.GreaterThan(-1e-9), program.NcCode);
        }

        // Dressers tilted apart on a step up: the passes below the step end on its flank, which the roughing once found no
        // neighbour for, so the second dresser got no track and the first none below the step's top.
        [Test]
        public void DoubleDresserRoughingOfAStepUpCutsWithBothDressers()
        {
            var (program, _, _) = Generate((scope, tree) =>
            {
                var node = ProfileWheel(scope, tree, true, true, 100, 20, ProgramGenerationJobTests.Profile(0, 4, 10, 4, 10.2, 8, 20, 8));
                var dresser = (IDoubleDresserPanelItemCollection)((IPanelNode)tree.DressersRoot.Children[1]).Items;
                (dresser.AngleDresser1.CurrentValue, dresser.AngleDresser2.CurrentValue) = (-30, 30);
                return node;
            }, "$^");

            var profile = program.ProgramData.ProgramCurveData.NcTrack.Where(c => c.NcType.HasFlag(NcCurveType.Profile)).ToList();
            Assert.That(profile.Any(c => c.NcType.HasFlag(NcCurveType.SlaveTool)), program.NcCode);
            Assert.That(profile.Any(c => !c.NcType.HasFlag(NcCurveType.SlaveTool) && c.EndPoint.X > 12 && c.EndPoint.Y > 5), program.NcCode);
        }

        [Test]
        public void OutOfRoundWorkpieceProgramIsGeneratedAndWritten()
        {
            var (program, file, moves) = Generate((scope, tree) =>
            {
                var wheel = scope.Resolve<IToolDesignerNodeFactory>().CreateStandardWheelDesignerNode("W1");
                ((IStandardWheelPanelItemCollection)wheel.Items).Diameter.CurrentValue = 400;
                scope.Resolve<INodeManager>().Add(tree.WheelsRoot, wheel);
                var workpiece = scope.Resolve<IWorkpieceDesignerNodeFactory>().CreateOutOfRoundWorkpieceDesignerNode("O1");
                var technology = (IOutOfRoundWorkpieceTechnologyPanelItemCollection)((IPanelNode)workpiece.Children[0]).Items;
                (technology.FeedType.CurrentValue, technology.IsToolOffset.CurrentValue, technology.NumericProgramName.CurrentValue) = (ConstFeed.TrackFeed, false, 3);
                // A slot of width 40 around the rotation centre.
                AddContour(scope, workpiece.Diagram, new List<IContourCurve> { new Line(new Point(-5, -20, 0), new Point(5, -20, 0)).CreateContourCurve(), new Arc(new Point(5, 0, 0), 20, 1.5 * Math.PI, 2.5 * Math.PI).CreateContourCurve(),
                        new Line(new Point(5, 20, 0), new Point(-5, 20, 0)).CreateContourCurve(), new Arc(new Point(-5, 0, 0), 20, 0.5 * Math.PI, 1.5 * Math.PI).CreateContourCurve() });
                scope.Resolve<INodeManager>().Add(tree.WorkpiecesRoot, workpiece);
                return (IProgramNode)workpiece.Children[1];
            }, @"(?m)^([-\d.]+)\t([-\d.]+)\t", true);

            // Fanuc lists x and y of the track's start, then of the end of each curve.
            var track = program.ProgramData.ProgramCurveData.NcTrack;
            var points = new[] { track[0].StartPoint }.Concat(track.Select(c => c.EndPoint)).SelectMany(p => new[] { p.X, p.Y });
            Assert.That(Path.GetFileName(file), Is.EqualTo("3"));
            Assert.That(moves, Is.EqualTo(points).Within(1e-6), program.NcCode);
        }

        [Test]
        public void DoubleDresserFinishingTrackIsBuiltWithoutDoubleProcessing()
        {
            // As the profile wheel program builds it (its NC text waits for the controls' variables, see the ignored ProgramPostProcessorTests.ProfileWheelDoubleDresserProgram).
            using (var container = Program.BuildContainer())
            using (var scope = container.BeginLifetimeScope())
            {
                var tree = scope.Resolve<IObservableTree>();
                var dresser = scope.Resolve<IToolDesignerNodeFactory>().CreateDoubleDresserDesignerNode("D2");
                scope.Resolve<INodeManager>().Add(tree.DressersRoot, dresser);
                // Dressers tilted apart, a groove too narrow for either: each dresses one flank.
                (((IDoubleDresserPanelItemCollection)dresser.Items).AngleDresser1.CurrentValue, ((IDoubleDresserPanelItemCollection)dresser.Items).AngleDresser2.CurrentValue) = (30, -30);
                var wheel = scope.Resolve<IToolDesignerNodeFactory>().CreateProfileWheelDesignerNode(false, "W1");
                var wheelItems = (IProfileWheelPanelItemCollection)wheel.Items;
                (wheelItems.Diameter.CurrentValue, wheelItems.Width.CurrentValue, wheelItems.DressingPosition.CurrentValue) = (100, 20, DressingPosition.Rear);
                var input = new InputCurves(ProgramGenerationJobTests.Profile(0, 5, 8, 5, 9, 10, 11, 10, 12, 5, 20, 5));
                var technology = scope.Resolve<Func<IEdgedWheelPanelItemCollection, IWheelTechnologyPanelItemCollection, Func<IDresserPanelItemCollection>, IProfileWheelTechnologyDataFactory>>()(wheelItems,
                    (IWheelTechnologyPanelItemCollection)((IPanelNode)wheel.Children[0]).Items, () => (IDresserPanelItemCollection)dresser.Items)
                    .CreateProfileWheelTechnologyData(input, scope.Resolve<IProjectSettings>(), wheel.IsLeftSelected);

                var track = scope.Resolve<IProfileWheelProgramCurveDataBuilderFactory>().CreateDoubleDresserBuilder(input, (ProfileWheelContourParallelDoubleDresserTechnologyData)technology, A.Fake<IProgramStatus>())
                    .BuildProgramCurveData(input).NcTrack;

                Assert.That(track.Where(c => c.NcType.HasFlag(NcCurveType.Profile)).Select(c => c.NcType.HasFlag(NcCurveType.SlaveTool)).Distinct(), Is.EquivalentTo(new[] { false, true }));
            }
        }
    }
}
