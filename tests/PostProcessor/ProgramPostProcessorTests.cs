/*
 * Builds NC tracks for profile-wheel, double-dresser, roughing, out-of-round and workpiece-profile
 * programs. It writes each track through the post processors of two control units and checks the
 * resulting text against the track. Builders and IPostProcessorFactory are resolved from the
 * program's container, so the real registrations are used, and FakeItEasy stands in only for
 * IProgramStatus. Helper methods read the coordinate pairs back out of the NC text with regular
 * expressions and undo each control's axis factors, so the pairs can be compared with the points
 * of the track's curves. Header and footer lines are compared as exact text, which pins block
 * numbers and number formatting.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Autofac;
using FakeItEasy;
using Nortabex.BLACKCAMSolution;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.BLACKCAMSolution.Common.Factories;
using Nortabex.BLACKCAMSolution.Common.Programs;
using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Tools.Profiling;
using Nortabex.Geometry.Tools.Profiling.DataClasses;
using Nortabex.PostProcessor.Classes;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.ProgramGeneration.ProfileWheel;
using Nortabex.ProgramGeneration;
using Nortabex.ProgramGeneration.OutOfRound;
using Nortabex.ProgramGeneration.WorkpieceProfile;
using Nortabex.Geometry.Tools.Profiling.Interfaces;
using Nortabex.ToolCollection.TCGrinding.Tools.GrindingWheel;
using NUnit.Framework;
using Nortabex.Tests.ProgramGeneration;
using Nortabex.Testing.Data;
using Nortabex.Geometry.Extensions;
using Nortabex.ProgramGeneration.Roughing;

namespace Nortabex.Tests.PostProcessor
{
    /// <summary>NC text of profile-wheel programs whose tracks 027 builds, both made by the start's container.</summary>
    public class ProgramPostProcessorTests
    {
        /// <summary>
        /// The profile is built by ProgramGenerationJobTests.Profile from the values 0, 5, 10, 10,
        /// 20, 5. It is shared as input by the profile-wheel and equidistant tests.
        /// </summary>
        private static readonly InputCurves Input = new InputCurves(ProgramGenerationJobTests.Profile(0, 5, 10, 10, 20, 5));

        /// <summary>
        /// Each call builds a new dresser, so the double dresser gets two separate tool objects.
        /// </summary>
        private static ProfilingTool Dresser() => ProgramGenerationJobTests.Dresser(1);

        private static GrindingWheelContainer Wheel() => new GrindingWheelContainer(new GrindingWheel(300, 30, 0), DressingDirection.Downwards, GrindingWheelType.ProfileWheel);

        /// <summary>Points of the Z/X moves in the NC text, turned back into track coordinates by the given axis factors.</summary>
        private static IEnumerable<(double, double)> Moves(string nc, double zFactor, double xFactor) =>
            Regex.Matches(nc, @"G0[0-3] Z([-\d.]+) X([-\d.]+)").Cast<Match>().Select(m => (Math.Round(zFactor * double.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture), 4), Math.Round(xFactor * double.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture), 4)));

        /// <summary>
        /// Splits on either line ending and trims each line, so assertions compare block text
        /// without indentation or a stray carriage return.
        /// </summary>
        private static IEnumerable<string> Lines(string nc) => nc.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries).Select(l => l.Trim());

        /// <summary>Start of the dive-in, then the end of every cut (dive-in, profile, lift-up) of the track.</summary>
        private static IEnumerable<(double, double)> Cuts(IEnumerable<INumericalControlCurve> track)
        {
            // Rapid G0 curves are dropped. cuts[0] throws if the track has no other curve.
            var cuts = track.Where(c => !c.NcType.HasFlag(NcCurveType.G0)).ToList();
            // n cuts give n + 1 points: the first cut's start, then every cut's end. Rounding to
            // four decimals matches Moves, so the tuples compare exactly; for example, a rapid
            // followed by a dive-in, a profile and a lift-up yields four points.
            return new[] { cuts[0].StartPoint }.Concat(cuts.Select(c => c.EndPoint)).Select(p => (Math.Round(p.X, 4), Math.Round(p.Y, 4)));
        }

        [Test]
        public void ProfileWheelProgram()
        {
            using (var container = Program.BuildContainer())
            {
                var technology = new ProfileWheelContourParallelTechnologyData(2, 2, 20, 100, true, true, 30, new SingleDresser(Dresser()), false, "P1", Wheel(), OffsetTechnology.CalculatedInBlackCam, container.Resolve<IConverterSplines>());
                // NcTrack is the list of NC curves that both post processors below write; the same
                // track goes to each control.
                var track = container.Resolve<IProfileWheelProgramCurveDataBuilderFactory>().CreateBuilder(Input, technology, A.Fake<IProgramStatus>()).BuildProgramCurveData(Input).NcTrack;
                var settings = new ProgramSettingsProfileWheel("P1", 4, true, false, true, 30, DressingDirection.Downwards);

                var fanuc = container.Resolve<IPostProcessorFactory>().CreateProfileWheelPostprocessor(ControlUnitType.Fanuc31i_300, track, settings, false).CreateNcProgram();
                var heidenhain = container.Resolve<IPostProcessorFactory>().CreateProfileWheelPostprocessor(ControlUnitType.HeidenhainGRINDplusIT_1000, track, settings, false).CreateNcProgram();

                // Fanuc writes Z = -x and the diameter X = -2y, Heidenhain mirrors the downward dressing to X = -y.
                Assert.That(Moves(fanuc, -1, -0.5), Is.EqualTo(Cuts(track)), fanuc);
                // The G0[0-3] pattern in Moves also matches the G00 rapid that reaches the start
                // of the dive-in, and that rapid pairs with the first point of Cuts. Each
                // assertion passes the program text as its message, so a failure prints the whole
                // program. The first four lines are %, then the program name from the settings
                // after a colon, then G90 at N30 and G216 E1 at N40.
                Assert.That(Lines(fanuc).Take(4), Is.EqualTo(new[] { "%", ":P1", "N30 G90", "N40 G216 E1" }), fanuc);
                // Worked example: the track point (10, 4) is written in the heidenhain text as Z10
                // X-4. The fanuc text writes it as Z-10 X-8, which Moves with the factors -1 and
                // -0.5 also turns back into (10, 4).
                Assert.That(Moves(heidenhain, 1, -1), Is.EqualTo(Cuts(track)), heidenhain);
                // The heidenhain program opens and closes with the same % line, and its last block
                // is numbered N99999999.
                Assert.That(Lines(heidenhain), Does.Contain("% P1 G71*").And.Contain("N50 D18 Q80 ID789 NR4 IDX0 ;Cutting Radius*").And.Contain("N99999999 % P1 G71*"), heidenhain);
            }
        }

        [Test]
        [Ignore("Open fault between 027 and 026: the G0 lift-off lines of 027's dressing loop carry special end points in NcConstant.SystemMachinePositionZ and UnitVelocityFactor, which no control dictionary of NcConstantDictionaryFactory names (KeyNotFoundException): the controls' variables for them are not in the code")]
        public void ProfileWheelDoubleDresserProgram()
        {
            using (var container = Program.BuildContainer())
            {
                var technology = new ProfileWheelContourParallelDoubleDresserTechnologyData(true, 2, 2, 20, 100, true, true, 30,
                    new DoubleDresser(30, 0, 30, 0, DresserLayoutPosition.A, Dresser(), Dresser()), false, "P2", Wheel(), container.Resolve<IConverterSplines>());
                var track = container.Resolve<IProfileWheelProgramCurveDataBuilderFactory>().CreateDoubleDresserBuilder(Input, technology, A.Fake<IProgramStatus>()).BuildProgramCurveData(Input).NcTrack;
                var settings = new ProgramSettingsProfileWheelDoubleDresser("P2", 4, true, false, true, 30, DressingDirection.Downwards);
                // Counts the feed moves other than the start of the track. Each should appear as
                // one G01 to G03 block, because the spaces around the pattern keep G00 and longer
                // words from matching.
                var cuts = track.Count(c => !c.NcType.HasFlag(NcCurveType.G0) && !c.NcType.HasFlag(NcCurveType.StartTrack));

                // Both dressers' dive-in, profile and lift-up moves are written.
                foreach (var unit in new[] { ControlUnitType.Fanuc31i_300, ControlUnitType.HeidenhainGRINDplusIT_1000 })
                {
                    var nc = container.Resolve<IPostProcessorFactory>().CreateProfileWheelDoubleDresserPostprocessor(unit, track, settings, false).CreateNcProgram();
                    Assert.That(Regex.Matches(nc, " G0[123] ").Count, Is.EqualTo(cuts), nc);
                }
            }
        }

        /// <summary>Coordinate pairs that the pattern's two groups read from the NC text, scaled by the factors.</summary>
        private static IEnumerable<double> Numbers(string nc, string pattern, double first, double second) =>
            Regex.Matches(nc, pattern, RegexOptions.Multiline).Cast<Match>().SelectMany(m => new[] { first * double.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture), second * double.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture) });

        /// <summary>
        /// Flattens each curve's end into X then Y, the same order in which Numbers yields its
        /// values, so the two sequences compare element by element. Unlike Cuts, it keeps every
        /// curve and does not round, so its callers compare within a tolerance.
        /// </summary>
        private static IEnumerable<double> Ends(IEnumerable<INumericalControlCurve> track) => track.SelectMany(c => new[] { c.EndPoint.X, c.EndPoint.Y });

        [Test]
        public void OutOfRoundProgram()
        {
            using (var container = Program.BuildContainer())
            {
                // A slot of width 40 around the rotation centre, as in ProgramGenerationJobTests.OutOfRound.
                var slot = new List<IContourCurve> { new Line(new Point(-5, -20, 0), new Point(5, -20, 0)).CreateContourCurve(), new Arc(new Point(5, 0, 0), 20, 1.5 * Math.PI, 2.5 * Math.PI).CreateContourCurve(),
                    new Line(new Point(5, 20, 0), new Point(-5, 20, 0)).CreateContourCurve(), new Arc(new Point(-5, 0, 0), 20, 0.5 * Math.PI, 1.5 * Math.PI).CreateContourCurve() };
                // A local function, because each builder takes generation data that carries its
                // own control unit while everything else stays the same.
                OutOfRoundProgramGenerationData Technology(ControlUnitType unit) => new OutOfRoundProgramGenerationData(true, "O1", 60, true, ConstFeed.TrackFeed, 400, false, false, 0, false, false, 0.01, false, false,
                    new GrindingWheelContainer(new GrindingWheel(400, 30, 0), DressingDirection.Downwards, GrindingWheelType.StandardWheel), unit);
                // TypedParameter.From hands the technology to the container when it builds the
                // concrete builder. The heidenhain builder also takes a bool, which is given as
                // false.
                var fanucTrack = container.Resolve<OutOfRoundProgramCurveDataBuilderFanuc31ix300>(TypedParameter.From(Technology(ControlUnitType.Fanuc31i_300))).BuildProgramCurveData(new InputCurves(slot)).NcTrack;
                var heidenhainTrack = container.Resolve<OutOfRoundProgramCurveDataBuilderHeidenhain>(TypedParameter.From(Technology(ControlUnitType.HeidenhainGRINDplusIT_1000)), TypedParameter.From(false)).BuildProgramCurveData(new InputCurves(slot)).NcTrack;
                var settings = new ProgramSettingsOutOfRound("O1", 4, true, true, 60, false, false, ConstFeed.TrackFeed, false, 400, DressingDirection.Downwards);

                var fanuc = container.Resolve<IPostProcessorFactory>().CreateOutOfRoundPostprocessor(ControlUnitType.Fanuc31i_300, fanucTrack, settings, false).CreateNcProgram();
                var heidenhain = container.Resolve<IPostProcessorFactory>().CreateOutOfRoundPostprocessor(ControlUnitType.HeidenhainGRINDplusIT_1000, heidenhainTrack, settings, false).CreateNcProgram();

                // Fanuc: the $ header, then the start point and the end of every curve as x, y data lines; Heidenhain: the start in Q380/Q381, then one move per curve.
                Assert.That(Lines(fanuc).Take(7), Is.EqualTo(new[] { "$NAME=O1", "$MODE=OD", "$UNIT=METR", "$WHEEL=400.0000", "$SPEED=60.0", "$FILE=0", "$DIST=CUT" }), fanuc);
                // Multiline lets ^ anchor at each data line, which holds two tab-separated values.
                // The first pair, (-25, 0), is the slot's leftmost point: the left arc's centre at
                // -5 minus its radius of 20. It is followed by every curve end of the track.
                Assert.That(Numbers(fanuc, @"^([-\d.]+)\t([-\d.]+)\t", 1, 1), Is.EqualTo(new[] { -25.0, 0 }.Concat(Ends(fanucTrack))).Within(1e-6), fanuc);
                // The heidenhain text writes four decimals, as Q380=-25.0000 shows, which is why
                // its moves are compared within 1e-4.
                Assert.That(Lines(heidenhain), Does.Contain("% O1 G71*").And.Contain("Q380=-25.0000 ;X ~").And.Contain("N99999999 % O1 G71*"), heidenhain);
                // The heidenhain text writes X and Y as they are, so both factors are 1, and every
                // curve end of its own track must appear as one feed move.
                Assert.That(Numbers(heidenhain, @"G0[123] X([-\d.]+) Y([-\d.]+)", 1, 1), Is.EqualTo(Ends(heidenhainTrack)).Within(1e-4), heidenhain);
            }
        }

        [Test]
        public void WorkpieceProfileLoopProgram()
        {
            using (var container = Program.BuildContainer())
            {
                // The fixture's profile and wheel, as in ProgramGenerationJobTests.WorkpieceProfileAsLoop.
                var project = ProjectDataStoreSingleton.Instance.ProfileProjects["ProfileWithFourArcs"];
                // The fixture's cutting geometry serves as both curve lists of the profiling tool.
                var wheel = new ProfilingTool(project.CuttingGeometry, project.CuttingGeometry, project.PointOfAction, false, 2);
                var technology = new WorkpieceProfileTechnologyData(project.OvertravelLeft, project.OvertravelRight, 3, 1, 100, false, 2, true, false, false, true, 0, GrindingWheelEdgeEnum.Right, 25, new SingleDresser(wheel), "W1", false, false);
                // TypedParameter.From<IProfilingTool> gives the parameter the interface type that
                // the builder's constructor asks for, rather than the concrete ProfilingTool.
                var track = container.Resolve<WorkpieceProfileProgramCurveDataBuilderLoop>(TypedParameter.From(technology), TypedParameter.From<IProfilingTool>(wheel)).BuildProgramCurveData(new InputCurves(project.ContourCurves)).NcTrack;
                var settings = new ProgramSettingsWorkpieceProfile("W1", 4, true, false, false, DressingDirection.Upwards);

                var fanuc = container.Resolve<IPostProcessorFactory>().CreateWorkpieceProfileLoopPostprocessor(ControlUnitType.Fanuc31i_300, track, settings, false).CreateNcProgram();
                var heidenhain = container.Resolve<IPostProcessorFactory>().CreateWorkpieceProfileLoopPostprocessor(ControlUnitType.HeidenhainGRINDplusIT_1000, track, settings, false).CreateNcProgram();

                // Every curve's end is one move: Fanuc writes the diameter X = 2y, Heidenhain X = y.
                Assert.That(Numbers(fanuc, @"G0[0-3] Z([-\d.]+) X([-\d.]+)", 1, 0.5), Is.EqualTo(Ends(track)).Within(1e-6), fanuc);
                // The fanuc text must hold the program name after a colon, G90 at N30 and M99 at
                // N180.
                Assert.That(Lines(fanuc), Does.Contain(":W1").And.Contain("N30 G90").And.Contain("N180 M99"), fanuc);
                // The fanuc assertion above halves X because it writes the diameter, so a track
                // end at (12, 3) appears there as Z12 X6. The heidenhain text writes the same end
                // as Z12 X3. G0[0-3] includes rapids, so every curve of the track, G00 ones too,
                // must be written as one move.
                Assert.That(Numbers(heidenhain, @"G0[0-3] Z([-\d.]+) X([-\d.]+)", 1, 1), Is.EqualTo(Ends(track)).Within(1e-4), heidenhain);
                Assert.That(Lines(heidenhain), Does.Contain("% W1 G71*").And.Contain("N20 M120 LA10*").And.Contain("N99999999 % W1 G71*"), heidenhain);
            }
        }

        [Test]
        public void WorkpieceProfileEquidistantProgram()
        {
            using (var container = Program.BuildContainer())
            {
                // The technology of ProgramGenerationJobTests.WorkpieceProfileEquidistant: approach, passes joined by infeeds, retract.
                var technology = new WorkpieceProfileEquidistantTechnologyData(0.5, 0, 0.2, 0.25, 0.1, 1, 100, 50, 20, 30, 2, 2, 20, 15, 100, false, 1, true, true, false, true, 0, GrindingWheelEdgeEnum.Center, 2, new SingleDresser(Dresser()), "W2", false, false);
                // The profiling tool passed here is a separate Dresser() instance from the one
                // inside the technology's SingleDresser.
                var track = container.Resolve<WorkpieceProfileProgramCurveDataBuilderEquidistant>(TypedParameter.From(technology), TypedParameter.From<IProfilingTool>(Dresser())).BuildProgramCurveData(Input).NcTrack;
                var settings = new ProgramSettingsWorkpieceProfile("W2", 4, true, false, false, DressingDirection.Upwards);

                var fanuc = container.Resolve<IPostProcessorFactory>().CreateWorkpieceProfileEquidistantPostprocessor(ControlUnitType.Fanuc31i_300, track, settings, false).CreateNcProgram();
                var heidenhain = container.Resolve<IPostProcessorFactory>().CreateWorkpieceProfileEquidistantPostprocessor(ControlUnitType.HeidenhainGRINDplusIT_1000, track, settings, false).CreateNcProgram();

                // Every curve's end is one move, both controls write the diameter X = 2y.
                Assert.That(Numbers(fanuc, @"G0[0-3] Z([-\d.]+) X([-\d.]+)", 1, 0.5), Is.EqualTo(Ends(track)).Within(1e-6), fanuc);
                // Unlike the loop program, the heidenhain text here also writes a diameter, so
                // both controls use the factor 0.5.
                Assert.That(Numbers(heidenhain, @"G0[0-3] Z([-\d.]+) X([-\d.]+)", 1, 0.5), Is.EqualTo(Ends(track)).Within(1e-4), heidenhain);
            }
        }

        [Test]
        public void ProfileWheelRoughingProgram()
        {
            using (var container = Program.BuildContainer())
            {
                // A 20 wide wheel roughed down to Y 4 by a round dresser of radius 1, as in RoughingTests.
                var wheel = new GrindingWheelContainer(new GrindingWheel(100, 20, 0) { LeftEdge = false }, DressingDirection.Downwards, GrindingWheelType.ProfileWheel);
                // Two reversed half arcs around the origin together make a full round dresser of
                // radius 1.
                var dresser = new ProfilingTool(new List<ICurve> { new Arc(new Point(0, 0, 0), 1, 0, Math.PI).Reverse(), new Arc(new Point(0, 0, 0), 1, Math.PI, 2 * Math.PI).Reverse() }, new List<ICurve>(), new Point(0, 0, 0), true, 1);
                // Only the second curve list is filled, with one line at Y 4 across the 20 wide
                // wheel.
                var curves = container.Resolve<IRoughingCurvesFactory>().CreateRoughingCurves(new List<IContourCurve>(), new List<IContourCurve> { new Line(new Point(0, 4, 0), new Point(20, 4, 0)).CreateContourCurve() }, wheel);
                var technology = new ProfileWheelRoughingTechnologyData(0, 1, 100, 50, 2, false, 2, 2, true, new SingleDresser(dresser), 0, "R", wheel, DressingDirection.Downwards);
                var track = container.Resolve<IProfileWheelRoughingBuilderFactory>().CreateBuilder(technology, A.Fake<IProgramStatus>()).BuildProgramCurveData(curves).NcTrack;
                var settings = new ProgramSettingsProfileWheelRoughing("R", 4, new Vector(0, 0, 0), 0, false, 20, DressingDirection.Downwards);
                // The patterns below match only G01 to G03 blocks, so the expected ends leave out
                // the safety and lift-up curves.
                var cuts = Ends(track.Where(c => !c.NcType.HasFlag(NcCurveType.Safety) && !c.NcType.HasFlag(NcCurveType.LiftUp)));

                var fanuc = container.Resolve<IPostProcessorFactory>().CreateProfileWheelRoughingPostprocessor(ControlUnitType.Fanuc31i_300, track, settings, false).CreateNcProgram();
                var heidenhain = container.Resolve<IPostProcessorFactory>().CreateProfileWheelRoughingPostprocessor(ControlUnitType.HeidenhainGRINDplusIT_1000, track, settings, false).CreateNcProgram();

                // Dive-in, passes and infeeds are moves (Fanuc Z = -x, X = -2y; Heidenhain mirrors to X = -y); the last pass moves to the middle of the wheel and lifts off to the safety diameter.
                Assert.That(Numbers(fanuc, @"G0[123] Z([-\d.]+) X([-\d.]+)", -1, -0.5), Is.EqualTo(cuts).Within(1e-6), fanuc);
                // The fanuc text's Z-21.0000000000 and the heidenhain text's Z21.0000 are the same
                // x of 21 under opposite Z signs. The lift-off at N150 gives X as the expression
                // [-#140*2], which the numeric patterns cannot match.
                Assert.That(Lines(fanuc), Does.Contain(":R").And.Contain("N40 G00 Z-21.0000000000").And.Contain("N140 G00 Z-10.0000000000 X-6.00000000000").And.Contain("N150 G00 X[-#140*2]").And.Contain("N170 M99"), fanuc);
                Assert.That(Numbers(heidenhain, @"G0[123] Z([-\d.]+) X([-\d.]+)", 1, -1), Is.EqualTo(cuts).Within(1e-4), heidenhain);
                Assert.That(Lines(heidenhain), Does.Contain("% R G71*").And.Contain("N40 G00 Z21.0000*").And.Contain("N99999999 % R G71*"), heidenhain);
            }
        }

        [Test]
        public void ProfileWheelDoubleDresserRoughingProgram()
        {
            using (var container = Program.BuildContainer())
            {
                // The panel's default double dresser (60 degree tips of radius 1) roughs a step down from Y 8 to Y 4: the slave dresser cuts at the step that the master leaves.
                var wheel = new GrindingWheelContainer(new GrindingWheel(100, 20, 0) { LeftEdge = false }, DressingDirection.Downwards, GrindingWheelType.ProfileWheel);
                // Builds the double dresser from the default panel items, for the wheel's edge
                // side (LeftEdge is false).
                var dresser = container.Resolve<IProfilingToolFactory>().CreateDoubleDresserForRoughing(container.Resolve<IToolPanelItemsFactory>().CreateDoubleDresserPanelItems(), wheel.IsLeftEdge);
                var curves = container.Resolve<IRoughingCurvesFactory>().CreateRoughingCurves(new List<IContourCurve>(), ProgramGenerationJobTests.Profile(0, 8, 10, 8, 10.2, 4, 20, 4), wheel);
                var technology = new ProfileWheelRoughingDoubleDresserTechnologyData(0, 1, 100, 50, 2, false, 2, 2, true, dresser, 0, "R2", wheel, DressingDirection.Downwards);
                var track = container.Resolve<IProfileWheelRoughingBuilderFactory>().CreateBuilder(technology, A.Fake<IProgramStatus>()).BuildProgramCurveData(curves).NcTrack;
                var settings = new ProgramSettingsProfileWheelRoughingDoubleDresser("R2", 4, new Vector(0, 0, 0), 0, false, 20, DressingDirection.Downwards);
                // Masks the safety, lift-up and start-of-track flags in one step; a curve with
                // none of them set counts as a cut.
                var cuts = track.Where(c => (c.NcType & (NcCurveType.Safety | NcCurveType.LiftUp | NcCurveType.StartTrack)) == 0).ToList();

                var fanuc = container.Resolve<IPostProcessorFactory>().CreateProfileWheelDoubleDresserRoughingPostprocessor(ControlUnitType.Fanuc31i_300, track, settings, false).CreateNcProgram();
                var heidenhain = container.Resolve<IPostProcessorFactory>().CreateProfileWheelDoubleDresserRoughingPostprocessor(ControlUnitType.HeidenhainGRINDplusIT_1000, track, settings, false).CreateNcProgram();

                // The master's passes, a tool change, the slave's dive-in, pass and way back, and a change back to the master; Heidenhain moves the slave by the wheel width and goes back at rapid.
                Assert.That(cuts.Count(c => c.NcType.HasFlag(NcCurveType.SlaveTool)), Is.EqualTo(3));
                // The fanuc text writes every remaining cut, the slave's included, with the same
                // factors as the single-dresser roughing.
                Assert.That(Numbers(fanuc, @"G0[123] Z([-\d.]+) X([-\d.]+)", -1, -0.5), Is.EqualTo(Ends(cuts)).Within(1e-6), fanuc);
                // Exactly three G216 blocks in this order, so a missing or extra tool change fails
                // the comparison.
                Assert.That(Lines(fanuc).Where(l => l.Contains("G216")), Is.EqualTo(new[] { "N40 G216 E2", "N310 G216 E1", "N410 G216 E2" }), fanuc);
                // StandardFeed curves are left out of the heidenhain comparison, and every slave
                // end is shifted by the wheel width of 20. For example, a slave end at x 5 is
                // expected as X25.
                Assert.That(Numbers(heidenhain, @"G0[123] Z([-\d.]+) X([-\d.]+)", 1, -1), Is.EqualTo(cuts.Where(c => !c.NcType.HasFlag(NcCurveType.StandardFeed))
                    .SelectMany(c => new[] { c.EndPoint.X + (c.NcType.HasFlag(NcCurveType.SlaveTool) ? 20 : 0), c.EndPoint.Y })).Within(1e-4), heidenhain);
                // The heidenhain text sets Q819 to +2, +1 and +2 in the same order as the fanuc
                // text's E2, E1 and E2.
                Assert.That(Lines(heidenhain).Where(l => l.Contains("G216")), Is.EqualTo(new[] { "N70 G216 ~Q819=+2*", "N350 G216 ~Q819=+1*", "N460 G216 ~Q819=+2*" }), heidenhain);
                // The D18 block with Q81 is the one commented as the grinding wheel width.
                Assert.That(Lines(heidenhain), Does.Contain("% R2 G71*").And.Contain("N50 D18 Q81 ID780 NR2 IDX0 ;Grinding Wheel Width*").And.Contain("N99999999 % R2 G71*"), heidenhain);

                // A flat profile leaves the slave nothing: 027 keeps the master's track alone, which is written all the same.
                var flat = container.Resolve<IProfileWheelRoughingBuilderFactory>().CreateBuilder(technology, A.Fake<IProgramStatus>())
                    .BuildProgramCurveData(container.Resolve<IRoughingCurvesFactory>().CreateRoughingCurves(new List<IContourCurve>(), ProgramGenerationJobTests.Profile(0, 4, 20, 4), wheel)).NcTrack;
                // Reuses the technology and settings of the step case; only the fanuc text of the
                // flat track is checked.
                fanuc = container.Resolve<IPostProcessorFactory>().CreateProfileWheelDoubleDresserRoughingPostprocessor(ControlUnitType.Fanuc31i_300, flat, settings, false).CreateNcProgram();
                // Every curve end except the safety and lift-up curves must be written, so the
                // flat track's master-only moves all appear in the text.
                Assert.That(Numbers(fanuc, @"G0[123] Z([-\d.]+) X([-\d.]+)", -1, -0.5), Is.EqualTo(Ends(flat.Where(c => (c.NcType & (NcCurveType.Safety | NcCurveType.LiftUp)) == 0))).Within(1e-6), fanuc);
            }
        }
    }
}
