using System;
using System.Collections.Generic;
using System.Linq;
using Autofac;
using FakeItEasy;
using Nortabex.BLACKCAMSolution;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Programs;
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Extensions;
using Nortabex.Geometry.Tools.Profiling;
using Nortabex.ProgramGeneration;
using Nortabex.ProgramGeneration.Animation;
using Nortabex.ProgramGeneration.OutOfRound;
using Nortabex.ProgramGeneration.ProfileWheel;
using Nortabex.ProgramGeneration.WorkpieceProfile;
using Nortabex.Geometry.Tools.Profiling.DataClasses;
using Nortabex.ToolCollection.TCGrinding.Tools.GrindingWheel;
using NUnit.Framework;

namespace Nortabex.Tests.ProgramGeneration
{
    /// <summary>Tool paths of each job, built by the classes of the start's container from curves and technology made here.</summary>
    public class ProgramGenerationJobTests
    {
        private static List<IContourCurve> Profile(params double[] xy) =>
            Enumerable.Range(0, xy.Length / 2 - 1).Select(i => new Line(new Point(xy[2 * i], xy[2 * i + 1], 0), new Point(xy[2 * i + 2], xy[2 * i + 3], 0)).CreateContourCurve()).ToList();

        /// <summary>A round dresser tip of the given radius with its TCP in the centre.</summary>
        private static ProfilingTool Dresser(double radius) =>
            new ProfilingTool(new List<ICurve> { new Arc(new Point(0, 0, 0), radius, 0, Math.PI), new Arc(new Point(0, 0, 0), radius, Math.PI, 2 * Math.PI) }, new List<ICurve>(), new Point(0, 0, 0), false, radius);

        private static ProfileWheelContourParallelTechnologyData SingleDresserTechnology(IContainer container, double radius) =>
            new ProfileWheelContourParallelTechnologyData(2, 2, 20, 100, true, true, 30, new SingleDresser(Dresser(radius)), false, "P1",
                new GrindingWheelContainer(new GrindingWheel(300, 30, 0), DressingDirection.Downwards, GrindingWheelType.ProfileWheel),
                OffsetTechnology.CalculatedInBlackCam, container.Resolve<IConverterSplines>());

        /// <summary>Distances of the start, middle and end points of the curves to the nearest profile curve.</summary>
        private static IEnumerable<double> Distances(IEnumerable<ICurve> curves, List<IContourCurve> profile) =>
            curves.SelectMany(c => new[] { c.StartPoint, c.MiddlePoint, c.EndPoint }).Select(p => profile.Min(c => p.ProjectOn(c).Nearest?.Distance ?? Math.Min(p.Distance(c.StartPoint), p.Distance(c.EndPoint))));

        [Test]
        public void ProfileWheelWithSingleDresser()
        {
            using (var container = Program.BuildContainer())
            {
                var profile = Profile(0, 5, 10, 10, 20, 5);
                var input = new InputCurves(profile);
                var data = container.Resolve<IProfileWheelProgramCurveDataBuilderFactory>().CreateBuilder(input, SingleDresserTechnology(container, 1), A.Fake<IProgramStatus>()).BuildProgramCurveData(input);

                var dressing = data.NcTrack.Where(c => c.NcType.HasFlag(NcCurveType.Profile)).ToList();
                Assert.That(new[] { dressing.First().StartPoint.X, dressing.First().StartPoint.Y, dressing.Last().EndPoint.X, dressing.Last().EndPoint.Y }, Is.EqualTo(new[] { 0d, 5, 20, 5 }).Within(1e-6));
                Assert.That(new[] { data.NcTrack.First().StartPoint.Y, data.NcTrack.Last().EndPoint.Y }, Is.EqualTo(new[] { 20d, 20 }).Within(1e-6));
                Assert.That(Distances(data.TcpTrack.Where(c => c.StartPoint.Y < 10 && c.EndPoint.Y < 10 && Math.Abs(c.StartPoint.X - c.EndPoint.X) > 1), profile), Is.All.EqualTo(1).Within(1e-6));
            }
        }

        [Test]
        public void ProfileWheelWithDoubleDresser()
        {
            using (var container = Program.BuildContainer())
            {
                var input = new InputCurves(Profile(0, 5, 10, 10, 20, 5));
                var technology = new ProfileWheelContourParallelDoubleDresserTechnologyData(true, 2, 2, 20, 100, true, true, 30,
                    new DoubleDresser(30, 0, 30, 0, DresserLayoutPosition.A, Dresser(1), Dresser(1)), false, "P2",
                    new GrindingWheelContainer(new GrindingWheel(300, 30, 0), DressingDirection.Downwards, GrindingWheelType.ProfileWheel), container.Resolve<IConverterSplines>());
                var data = container.Resolve<IProfileWheelProgramCurveDataBuilderFactory>().CreateDoubleDresserBuilder(input, technology, A.Fake<IProgramStatus>()).BuildProgramCurveData(input);

                double[] Ends(bool secondary)
                {
                    var dressing = data.NcTrack.Where(c => c.NcType.HasFlag(NcCurveType.Profile) && c.NcType.HasFlag(NcCurveType.SlaveTool) == secondary).ToList();
                    return new[] { dressing.First().StartPoint.X, dressing.First().StartPoint.Y, dressing.Last().EndPoint.X, dressing.Last().EndPoint.Y };
                }

                Assert.That(Ends(false), Is.EqualTo(new[] { 0d, 5, 20, 5 }).Within(1e-6));
                Assert.That(Ends(true), Is.EqualTo(new[] { 20d, 5, 0, 5 }).Within(1e-6));
            }
        }

        [Test]
        public void WorkpieceProfileAsLoop()
        {
            using (var container = Program.BuildContainer())
            {
                var input = new InputCurves(Profile(0, 5, 10, 10, 20, 5));
                var technology = new WorkpieceProfileTechnologyData(2, 2, 20, 15, 100, false, 1, true, true, false, true, 0, GrindingWheelEdgeEnum.Center, 2, new SingleDresser(Dresser(1)), "W1", false, false);
                var data = container.Resolve<WorkpieceProfileProgramCurveDataBuilderLoop>(TypedParameter.From(technology), TypedParameter.From<IProfilingTool>(Dresser(1))).BuildProgramCurveData(input);

                // The program runs on the profile moved by (-2, -10), its wheel centre one cutting radius above it.
                var moved = Profile(-2, -5, 8, 0, 18, -5);
                Assert.That(data.NcTrack.Select(c => (Math.Round(c.EndPoint.X, 6), Math.Round(c.EndPoint.Y, 6))), Is.SupersetOf(new[] { (-2d, -5d), (8d, 0d), (18d, -5d) }));
                Assert.That(Distances(data.TcpTrack.Where(c => Math.Abs(c.StartPoint.X - c.EndPoint.X) > 0.5 && c.StartPoint.Y < 2 && c.EndPoint.Y < 2), moved), Is.All.EqualTo(1).Within(1e-6));
            }
        }

        [Test]
        public void OutOfRound()
        {
            using (var container = Program.BuildContainer())
            {
                // A slot of width 40 around the rotation centre (a full circle would be offset into one curve).
                var profile = new List<IContourCurve> { new Line(new Point(-5, -20, 0), new Point(5, -20, 0)).CreateContourCurve(), new Arc(new Point(5, 0, 0), 20, 1.5 * Math.PI, 2.5 * Math.PI).CreateContourCurve(),
                    new Line(new Point(5, 20, 0), new Point(-5, 20, 0)).CreateContourCurve(), new Arc(new Point(-5, 0, 0), 20, 0.5 * Math.PI, 1.5 * Math.PI).CreateContourCurve() };
                var input = new InputCurves(profile);
                var technology = new OutOfRoundProgramGenerationData(true, "O1", 60, true, ConstFeed.TrackFeed, 400, false, false, 0, false, false, 0.01, false, false,
                    new GrindingWheelContainer(new GrindingWheel(400, 30, 0), DressingDirection.Downwards, GrindingWheelType.StandardWheel), ControlUnitType.Fanuc31i_300);
                var data = container.Resolve<OutOfRoundProgramCurveDataBuilderFanuc31ix300>(TypedParameter.From(technology)).BuildProgramCurveData(input);

                Assert.That(data.NcTrack.First().StartPoint.X, Is.EqualTo(-25).Within(1e-6));
                Assert.That(Distances(data.TcpTrack, profile), Is.All.EqualTo(200).Within(1e-3));
            }
        }

        [Test]
        public void ProfileWheelProgramIsPackaged()
        {
            using (var container = Program.BuildContainer())
            using (var scope = container.BeginLifetimeScope(b => b.RegisterInstance(A.Fake<IAnimationToolDisplayableCollectionFactory>())))
            {
                var profile = Profile(0, 5, 10, 10, 20, 5);
                var input = new InputCurves(profile);
                var technology = SingleDresserTechnology(container, 1);
                var builder = (ProfileWheelProgramCurveDataBuilder)container.Resolve<IProfileWheelProgramCurveDataBuilderFactory>().CreateBuilder(input, technology, A.Fake<IProgramStatus>());
                var track = profile.Select(c => PropertyCurveFactory.CreateNumericalControlCurve(-1, NcCurveType.Profile, 100, c)).ToList();
                var curveData = new Nortabex.ProgramGeneration.Data.ProgramCurveData { Profile = profile, NcTrack = track, TcpTrack = new List<ITcpTrackCurve>() };

                var program = scope.Resolve<IProfileWheelProgramDataFactory>().CreateProfileWheelProgramData(curveData, technology, null, A.Fake<IProgramStatus>(), builder, "N10 G01 X20", null);

                Assert.That(program.NcCode, Is.EqualTo("N10 G01 X20"));
                Assert.That(program.ProgramCurveData.NcTrack.Select(c => (c.EndPoint.X, c.EndPoint.Y)), Is.EqualTo(new[] { (10d, 10d), (20d, 5d) }));
                Assert.That(program.AdditionalProfileProgramData.ProfileCurves.Select(c => (c.StartPoint.X, c.StartPoint.Y)), Is.EqualTo(new[] { (0d, 5d), (10d, 10d) }));
                Assert.That((program.AdditionalProfileProgramData.ToolTcp.X, program.AdditionalProfileProgramData.ToolTcp.Y), Is.EqualTo((0d, 0d)));
            }
        }

        [Test]
        public void WorkpieceProfileEquidistant()
        {
            using (var container = Program.BuildContainer())
            {
                var input = new InputCurves(Profile(0, 5, 10, 10, 20, 5));
                var technology = new WorkpieceProfileEquidistantTechnologyData(0.5, 0, 0.2, 0.25, 0.1, 1, 100, 50, 20, 30, 2, 2, 20, 15, 100, false, 1, true, true, false, true, 0, GrindingWheelEdgeEnum.Center, 2, new SingleDresser(Dresser(1)), "W2", false, false);
                var data = container.Resolve<WorkpieceProfileProgramCurveDataBuilderEquidistant>(TypedParameter.From(technology), TypedParameter.From<IProfilingTool>(Dresser(1))).BuildProgramCurveData(input);

                // Passes in profile coordinates over the wheel centre's apex (10, 11): roughing from switch 0.2 by 0.25 below start 0.5, smoothing by 0.1 down to 0, one sparking out.
                var heights = data.NcTrack.Where(c => c.NcType.HasFlag(NcCurveType.Profile)).SelectMany(c => new[] { c.StartPoint, c.MiddlePoint, c.EndPoint }).Where(p => Math.Abs(p.X - 10) < 1e-6).Select(p => p.Y);
                Assert.That(heights, Is.EqualTo(new[] { 11.45, 11.2, 11.1, 11, 11 }).Within(1e-6));
            }
        }
    }
}
