/*
 * Builds the NC and TCP tracks of each job with builders from the program's container. The input
 * is either hand-made profiles and round dressers, or fixtures from a shared data store. Each test
 * checks part of the geometry: end points, curves against the fixture's, distances of sampled
 * track points to the profile, or the absence of gaps. Profile and Dresser are also used by the
 * second class. That class gets its builder factory from a base-class container with a keyed fake
 * for the double-dresser profiling data factory.
 */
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
using Nortabex.ProgramGeneration.Roughing;
using Nortabex.ProgramGeneration.WorkpieceProfile;
using Nortabex.Geometry.Tools.Profiling.DataClasses;
using Nortabex.Geometry.Tools.Profiling.Interfaces;
using Nortabex.ToolCollection.TCGrinding.Tools.GrindingWheel;
using Nortabex.Testing;
using Nortabex.Testing.Data;
using Nortabex.Testing.Tools;
using NUnit.Framework;

namespace Nortabex.Tests.ProgramGeneration
{
    /// <summary>Tool paths of each job, built by the classes of the start's container from curves and technology made here.</summary>
    public class ProgramGenerationJobTests
    {
        /// <summary>
        /// Consecutive coordinate pairs become lines joining their points. For example, (0, 5, 10,
        /// 10, 20, 5) gives (0, 5)–(10, 10)–(20, 5), a ^ with its apex at (10, 10). An odd last
        /// value is ignored. One pair gives an empty list, and fewer values make Enumerable.Range
        /// throw on the count of −1.
        /// </summary>
        internal static List<IContourCurve> Profile(params double[] xy) =>
            Enumerable.Range(0, xy.Length / 2 - 1).Select(i => new Line(new Point(xy[2 * i], xy[2 * i + 1], 0), new Point(xy[2 * i + 2], xy[2 * i + 3], 0)).CreateContourCurve()).ToList();

        /// <summary>A round dresser tip of the given radius with its TCP in the centre.</summary>
        internal static ProfilingTool Dresser(double radius) =>
            new ProfilingTool(new List<ICurve> { new Arc(new Point(0, 0, 0), radius, 0, Math.PI), new Arc(new Point(0, 0, 0), radius, Math.PI, 2 * Math.PI) }, new List<ICurve>(), new Point(0, 0, 0), false, radius);

        /// <summary>
        /// This is the single-dresser contour-parallel job used by two tests below. The offset is
        /// calculated by the program, and splines come from the container's converter.
        /// </summary>
        private static ProfileWheelContourParallelTechnologyData SingleDresserTechnology(IContainer container, IProfilingTool dresser) =>
            new ProfileWheelContourParallelTechnologyData(2, 2, 20, 100, true, true, 30, new SingleDresser(dresser), false, "P1",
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
                // The fixture's dresser (tip radius 0.2) under its notched contour; its overtravels depend on a wheel position it does not record, so the track is compared through the notch.
                var wheel = ProjectDataStoreSingleton.Instance.ProfileWheels["SimpleProfileWheel"];
                var input = new InputCurves(wheel.ContourCurves);
                // The fixture's cutting geometry serves as both curve lists of the dresser, with
                // tip radius 0.2.
                var dresser = new ProfilingTool(wheel.CuttingGeometry, wheel.CuttingGeometry, wheel.PointOfAction, true, 0.2);
                var data = container.Resolve<IProfileWheelProgramCurveDataBuilderFactory>().CreateBuilder(input, SingleDresserTechnology(container, dresser), A.Fake<IProgramStatus>()).BuildProgramCurveData(input);

                // The first arc in the TCP track is taken as the notch's middle curve.
                var notch = data.TcpTrack.FindIndex(c => c is Arc);
                // The notch's arc and its neighbours must match the fixture's track curves 2, 3
                // and 4.
                for (var i = -1; i <= 1; i++)
                    AssertTools.AssertThatCurvesAreEqual(wheel.TrackCurves[3 + i], data.TcpTrack[notch + i], 1e-6);
                // Single fails if no NC curve, or more than one, ends below Y 4. That curve's end
                // must equal the end of the fixture's NC curve 3.
                AssertTools.AssertThatPointsAreEqual(data.NcTrack.Single(c => c.EndPoint.Y < 4).EndPoint, wheel.NumericalControlCurves[3].EndPoint, 1e-6);
            }
        }

        [Test]
        public void WorkpieceProfileAsLoop()
        {
            using (var container = Program.BuildContainer())
            {
                // The fixture's wheel (25 wide, corner radius 2); the builder puts the profile's right end at the overtravel, where the fixture kept it at 0, so the profile's track is moved by it.
                var project = ProjectDataStoreSingleton.Instance.ProfileProjects["ProfileWithFourArcs"];
                // The wheel's corner radius 2 is passed as the profiling tool's radius.
                var wheel = new ProfilingTool(project.CuttingGeometry, project.CuttingGeometry, project.PointOfAction, false, 2);
                var technology = new WorkpieceProfileTechnologyData(project.OvertravelLeft, project.OvertravelRight, 3, 1, 100, false, 2, true, false, false, true, 0, GrindingWheelEdgeEnum.Right, 25, new SingleDresser(wheel), "W1", false, false);
                // The builder is resolved by its concrete type. The typed parameters give it this
                // technology and this wheel in place of registered values.
                var data = container.Resolve<WorkpieceProfileProgramCurveDataBuilderLoop>(TypedParameter.From(technology), TypedParameter.From<IProfilingTool>(wheel)).BuildProgramCurveData(new InputCurves(project.ContourCurves));

                // Track curves 4 to 13 are compared after shifting the fixture's curves by the
                // right overtravel along x.
                for (var i = 4; i <= 13; i++)
                    AssertTools.AssertThatCurvesAreEqual(project.TrackCurves[i].Translate(new Vector(project.OvertravelRight, 0, 0)), data.TcpTrack[i], 1e-6);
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
                // The wheel of 400 gives a radius of 200, the distance checked below.
                var technology = new OutOfRoundProgramGenerationData(true, "O1", 60, true, ConstFeed.TrackFeed, 400, false, false, 0, false, false, 0.01, false, false,
                    new GrindingWheelContainer(new GrindingWheel(400, 30, 0), DressingDirection.Downwards, GrindingWheelType.StandardWheel), ControlUnitType.Fanuc31i_300);
                var data = container.Resolve<OutOfRoundProgramCurveDataBuilderFanuc31ix300>(TypedParameter.From(technology)).BuildProgramCurveData(input);

                // The left arc's centre (−5, 0) and radius 20 put the profile's leftmost point at
                // x −25, where the NC track must start.
                Assert.That(data.NcTrack.First().StartPoint.X, Is.EqualTo(-25).Within(1e-6));
                AssertTools.AssertThatCurvesHaveNoGaps(data.TcpTrack, 1e-6);
                // Every start, middle and end point of the TCP track must lie 200 from the
                // profile, half the wheel of 400.
                Assert.That(Distances(data.TcpTrack, profile), Is.All.EqualTo(200).Within(1e-3));
            }
        }

        [Test]
        public void OutOfRoundInternalInFrontOfCentre()
        {
            using (var container = Program.BuildContainer())
            {
                // An unsymmetric slot ground from inside with a wheel of 20 in front of the centre: both tracks are turned half a revolution.
                var profile = new List<IContourCurve> { new Line(new Point(-5, -20, 0), new Point(10, -20, 0)).CreateContourCurve(), new Arc(new Point(10, 0, 0), 20, 1.5 * Math.PI, 2.5 * Math.PI).CreateContourCurve(),
                    new Line(new Point(10, 20, 0), new Point(-5, 20, 0)).CreateContourCurve(), new Arc(new Point(-5, 0, 0), 20, 0.5 * Math.PI, 1.5 * Math.PI).CreateContourCurve() };
                // The first argument is false here, and the wheel of 20 has a radius of 10.
                var technology = new OutOfRoundProgramGenerationData(false, "O1", 60, true, ConstFeed.TrackFeed, 20, false, false, 0, false, false, 0.01, false, false,
                    new GrindingWheelContainer(new GrindingWheel(20, 10, 0), DressingDirection.Downwards, GrindingWheelType.StandardWheel), ControlUnitType.Fanuc31i_300);
                var data = container.Resolve<OutOfRoundProgramCurveDataBuilderFanuc31ix300>(TypedParameter.From(technology)).BuildProgramCurveData(new InputCurves(profile));
                // The turn of π about the z axis moves the longer side's arc centre from (10, 0)
                // to (−10, 0) and the short side's from (−5, 0) to (5, 0).
                var turned = profile.Select(c => c.Rotate(new SimpleAxis(new Vector(0, 0, 1)), Math.PI).CreateContourCurve()).ToList();

                // The short side's arc now has centre (5, 0), so its outer point is at x 25.
                Assert.That(data.NcTrack.First().StartPoint.X, Is.EqualTo(25).Within(1e-6));
                // The start at 15 is 25 less the wheel's radius of 10.
                Assert.That(data.TcpTrack.First().StartPoint.X, Is.EqualTo(15).Within(1e-6));
                // The sampled TCP points must lie 10 from the turned profile, not from the
                // original.
                Assert.That(Distances(data.TcpTrack, turned), Is.All.EqualTo(10).Within(1e-3));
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
                var technology = SingleDresserTechnology(container, Dresser(1));
                // The cast gives the concrete builder that the program data factory takes as an
                // argument.
                var builder = (ProfileWheelProgramCurveDataBuilder)container.Resolve<IProfileWheelProgramCurveDataBuilderFactory>().CreateBuilder(input, technology, A.Fake<IProgramStatus>());
                var track = profile.Select(c => PropertyCurveFactory.CreateNumericalControlCurve(-1, NcCurveType.Profile, 100, c)).ToList();
                // The TCP track is left empty, so only the NC track and the profile are checked
                // for being carried over.
                var curveData = new Nortabex.ProgramGeneration.Data.ProgramCurveData { Profile = profile, NcTrack = track, TcpTrack = new List<ITcpTrackCurve>() };

                // The NC code is passed in as a string and must come back unchanged. The two null
                // arguments are left unset.
                var program = scope.Resolve<IProfileWheelProgramDataFactory>().CreateProfileWheelProgramData(curveData, technology, null, A.Fake<IProgramStatus>(), builder, "N10 G01 X20", null);

                Assert.That(program.NcCode, Is.EqualTo("N10 G01 X20"));
                AssertTools.AssertThatCurvesAreEqual(track, program.ProgramCurveData.NcTrack);
                // The profile curves are copied into the additional data as plain curves.
                AssertTools.AssertThatCurvesAreEqual(profile.Cast<ICurve>().ToList(), program.AdditionalProfileProgramData.ProfileCurves);
                // The dresser made by Dresser has its TCP at the origin, and the program data must
                // report that point.
                AssertTools.AssertThatPointsAreEqual(program.AdditionalProfileProgramData.ToolTcp, new Point(0, 0, 0));
            }
        }

        [Test]
        public void WorkpieceProfileEquidistant()
        {
            using (var container = Program.BuildContainer())
            {
                var input = new InputCurves(Profile(0, 5, 10, 10, 20, 5));
                var technology = new WorkpieceProfileEquidistantTechnologyData(0.5, 0, 0.2, 0.25, 0.1, 1, 100, 50, 20, 30, 2, 2, 20, 15, 100, false, 1, true, true, false, true, 0, GrindingWheelEdgeEnum.Center, 2, new SingleDresser(Dresser(1)), "W2", false, false);
                // The same dresser of radius 1 is given both inside the technology and as the
                // builder's profiling tool.
                var data = container.Resolve<WorkpieceProfileProgramCurveDataBuilderEquidistant>(TypedParameter.From(technology), TypedParameter.From<IProfilingTool>(Dresser(1))).BuildProgramCurveData(input);

                // Passes in profile coordinates over the wheel centre's apex (10, 11): roughing from switch 0.2 by 0.25 below start 0.5, smoothing by 0.1 down to 0, one sparking out.
                var heights = data.NcTrack.Where(c => c.NcType.HasFlag(NcCurveType.Profile)).SelectMany(c => new[] { c.StartPoint, c.MiddlePoint, c.EndPoint }).Where(p => Math.Abs(p.X - 10) < 1e-6).Select(p => p.Y);
                // 11.45 is the apex 11 plus 0.2 and 0.25. Then come the switch at 11.2, one
                // smoothing step of 0.1 to 11.1, and 11 twice, the second being the sparking-out
                // pass.
                Assert.That(heights, Is.EqualTo(new[] { 11.45, 11.2, 11.1, 11, 11 }).Within(1e-6));
                AssertTools.AssertThatCurvesHaveNoGaps(data.TcpTrack, 1e-6);
            }
        }

        [Test]
        public void ProfileWheelRoughingUpwardsGivesTheSameTrackWhenBuiltAgain()
        {
            using (var container = Program.BuildContainer())
            {
                // A 20 wide wheel dressed upwards (BA), roughed down to a step at Y -8 and -4 by a round dresser of radius 1 and an infeed of 1.
                var wheel = new GrindingWheelContainer(new GrindingWheel(100, 20, 0) { LeftEdge = true }, DressingDirection.Upwards, GrindingWheelType.ProfileWheel);
                // Both half-arcs of the round dresser are reversed before they become its cutting
                // geometry.
                var dresser = new ProfilingTool(new List<ICurve> { new Arc(new Point(0, 0, 0), 1, 0, Math.PI).Reverse(), new Arc(new Point(0, 0, 0), 1, Math.PI, 2 * Math.PI).Reverse() }, new List<ICurve>(), new Point(0, 0, 0), true, 1);
                var technology = new ProfileWheelRoughingTechnologyData(0, 1, 100, 50, 2, false, 2, 2, true, new SingleDresser(dresser), 0, "R", wheel, DressingDirection.Upwards);
                // The builder is made once, so the two builds below run on the same builder.
                var builder = container.Resolve<IProfileWheelRoughingBuilderFactory>().CreateBuilder(technology, A.Fake<IProgramStatus>());
                // Each call makes new roughing curves for a step from y −8 up to y −4 between x 10
                // and 10.2. It returns the NC end points as a flat x, y list.
                IEnumerable<double> Build() => builder.BuildProgramCurveData(container.Resolve<IRoughingCurvesFactory>().CreateRoughingCurves(new List<IContourCurve>(), Profile(0, -8, 10, -8, 10.2, -4, 20, -4), wheel))
                    .NcTrack.SelectMany(c => new[] { c.EndPoint.X, c.EndPoint.Y }).ToList();

                // The tool is mirrored for the BA build only; the second build starts from the same tool as the first.
                Assert.That(Build(), Is.EqualTo(Build()).Within(1e-9));
            }
        }
    }

    /// <summary>The double-dresser builder from 028's container of the real profiling classes, with the keyed fake of the profiling data factory.</summary>
    public class ProfileWheelDoubleDresserTests : ContainerTests
    {
        [Test]
        public void ProfileWheelWithDoubleDresser()
        {
            // The test starts from a new container from the base class.
            ResetContainer();
            var input = new InputCurves(ProgramGenerationJobTests.Profile(0, 5, 10, 10, 20, 5));
            var technology = new ProfileWheelContourParallelDoubleDresserTechnologyData(true, 2, 2, 20, 100, true, true, 30,
                new DoubleDresser(30, 0, 30, 0, DresserLayoutPosition.A, ProgramGenerationJobTests.Dresser(1), ProgramGenerationJobTests.Dresser(1)), false, "P2",
                new GrindingWheelContainer(new GrindingWheel(300, 30, 0), DressingDirection.Downwards, GrindingWheelType.ProfileWheel), Container.Resolve<IConverterSplines>());
            // Double processing runs each dresser over the whole profile, so the factory does with the keyed fake for its profiling data factory.
            var factory = Container.Resolve<IProfileWheelProgramCurveDataBuilderFactory>(CreateTakeFakeParameter<IDoubleDresserProfilingDataFactory>());
            // The builder is made through the factory's double-dresser method with the
            // double-dresser technology.
            var data = factory.CreateDoubleDresserBuilder(input, technology, A.Fake<IProgramStatus>()).BuildProgramCurveData(input);

            void AssertEnds(bool secondary, IPoint start, IPoint end)
            {
                // The curves are filtered by dresser: master curves lack the SlaveTool flag, slave
                // curves carry it.
                var dressing = data.NcTrack.Where(c => c.NcType.HasFlag(NcCurveType.Profile) && c.NcType.HasFlag(NcCurveType.SlaveTool) == secondary).ToList();
                AssertTools.AssertThatPointsAreEqual(dressing.First().StartPoint, start, 1e-6);
                AssertTools.AssertThatPointsAreEqual(dressing.Last().EndPoint, end, 1e-6);
            }

            // The master dresses the profile from its left end (0, 5) to its right end (20, 5).
            AssertEnds(false, new Point(0, 5, 0), new Point(20, 5, 0));
            // The slave runs the same profile the other way, from (20, 5) back to (0, 5).
            AssertEnds(true, new Point(20, 5, 0), new Point(0, 5, 0));
        }
    }
}
