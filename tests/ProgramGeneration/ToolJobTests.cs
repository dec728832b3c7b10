/*
 * Builds program curve data for a profile wheel and for a workpiece profile, then checks that the
 * animation graphs made from it cover the same extents as the NC track and contour. Further tests
 * hand faked panel item collections to the thread diameter validator and the tool definition
 * reviser. Each test builds the application's container. The animation tests also open a lifetime
 * scope that registers the faked wheel or dresser, so factories resolved from that scope read
 * those fakes. Extents are compared as plan boxes [xMin, xMax, yMin, yMax] within 1e-3.
 */
using System.Collections.Generic;
using System.Linq;
using Autofac;
using FakeItEasy;
using Nortabex.BLACKCAMSolution;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Enums;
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
using Nortabex.ProgramGeneration;
using Nortabex.ProgramGeneration.Animation;
using Nortabex.ProgramGeneration.ProfileWheel;
using Nortabex.ProgramGeneration.Tools;
using Nortabex.ProgramGeneration.WorkpieceProfile;
using Nortabex.ToolCollection.TCGrinding.Tools.GrindingWheel;
using Nortabex.Visualization.Common;
using NUnit.Framework;

namespace Nortabex.Tests.ProgramGeneration
{
    /// <summary>The animation sets and the tool checks, as the start's container gives them, on tools and programs made here.</summary>
    public class ToolJobTests
    {
        /// <summary>
        /// Reads the XY extent of a graph; the cast to DisplayableShape throws an
        /// InvalidCastException for a graph holding any other displayable.
        /// </summary>
        private static double[] Box(IDisplayableGraph graph)
        {
            // The bounds are filled by reference; Z is read but dropped, so only the plan extent
            // is compared.
            double xMin = 0, xMax = 0, yMin = 0, yMax = 0, zMin = 0, zMax = 0;
            ((DisplayableShape)graph.Displayable).Shape.GetBoundingBox(ref xMin, ref xMax, ref yMin, ref yMax, ref zMin, ref zMax);
            return new[] { xMin, xMax, yMin, yMax };
        }

        /// <summary>
        /// Takes the XY extent of curves from their start and end points only, so an arc bulging
        /// past its ends is not counted; on an empty sequence Min throws.
        /// </summary>
        private static double[] Box(IEnumerable<ICurve> curves)
        {
            var points = curves.SelectMany(c => new[] { c.StartPoint, c.EndPoint }).ToList();
            return new[] { points.Min(p => p.X), points.Max(p => p.X), points.Min(p => p.Y), points.Max(p => p.Y) };
        }

        [Test]
        public void ProfileWheelAnimationFollowsTheTrack()
        {
            // The wheel fake is registered in the scope below as IEdgedWheelPanelItemCollection,
            // so the animation factory reads its type, diameter and width from here.
            var wheel = A.Fake<IProfileWheelPanelItemCollection>();
            A.CallTo(() => wheel.GrindingWheelType).Returns(GrindingWheelType.ProfileWheel);
            A.CallTo(() => wheel.Diameter.CurrentValue).Returns(300.0);
            // The profile spans the wheel's width.
            A.CallTo(() => wheel.Width.CurrentValue).Returns(20.0);
            // The fake dresser's tip radius 1 and width 5 are what the marker and dresser graphs
            // are drawn from.
            var dresser = A.Fake<ISingleDresserPanelItemCollection>();
            A.CallTo(() => dresser.Radius.CurrentValue).Returns(1.0);
            A.CallTo(() => dresser.AngleFront.CurrentValue).Returns(60.0);
            A.CallTo(() => dresser.Width.CurrentValue).Returns(5.0);
            A.CallTo(() => dresser.Orientation.CurrentValue).Returns(UpwardsDownwardsDirection.Upwards);
            // Curve data is built from the root container without the fakes; the animation factory
            // is resolved from the scope, so the registered wheel and dresser reach it.
            using (var container = Program.BuildContainer())
            using (var scope = container.BeginLifetimeScope(b => { b.RegisterInstance(wheel).As<IEdgedWheelPanelItemCollection>(); b.RegisterInstance(dresser).As<IDresserPanelItemCollection>(); }))
            {
                // A ^ profile from (0, 5) up to (10, 10) and down to (20, 5), so its X span of 0
                // to 20 equals the faked wheel width.
                var input = new InputCurves(ProgramGenerationJobTests.Profile(0, 5, 10, 10, 20, 5));
                var technology = new ProfileWheelContourParallelTechnologyData(2, 2, 20, 100, true, true, 30, new SingleDresser(ProgramGenerationJobTests.Dresser(1)), false, "P1",
                    new GrindingWheelContainer(new GrindingWheel(300, 30, 0), DressingDirection.Downwards, GrindingWheelType.ProfileWheel), OffsetTechnology.CalculatedInBlackCam, container.Resolve<IConverterSplines>());
                // BuildProgramCurveData gives the NC track and the profile that the graphs are
                // compared with.
                var data = container.Resolve<IProfileWheelProgramCurveDataBuilderFactory>().CreateBuilder(input, technology, A.Fake<IProgramStatus>()).BuildProgramCurveData(input);

                var graphs = scope.Resolve<IAnimationToolDisplayableCollectionFactory>().CreateAnimationDisplayableCollectionProfileWheel(data, technology);

                // The NC graph must span the same box as the end points of the NC track's curves.
                Assert.That(Box(graphs.NcGraph), Is.EqualTo(Box(data.NcTrack)).Within(1e-3));
                // Each contour graph is matched, in order, with one profile curve, so the graph
                // list must be as long as the profile and keep its order.
                Assert.That(graphs.ContourGraphs.Select(g => Box(g)), Is.EqualTo(data.Profile.Select(c => Box(new[] { c }))).Within(1e-3));
                // The marker is a cross about (1, 1), the right edge of the dresser tip of radius 1 (profile origin on the left).
                Assert.That(Box(graphs.Marker), Is.EqualTo(new[] { 0, 2, 0, 2 }).Within(1e-3));
                // The wheel is the profile (lowest at 5) over the width 20, mirrored about its axis at half the diameter 300.
                Assert.That(new[] { graphs.Wheel.Graph2D, graphs.Wheel.Graph3D }.Select(g => Box(g)), Is.All.EqualTo(new[] { 0, 20, 5, 295 }).Within(1e-3));
            }
        }

        [Test]
        public void WorkpieceAnimationFollowsTheTrack()
        {
            // A standard wheel 2 wide with radius 1 and height 1 on both edges, registered as
            // IWheelPanelItemCollection for the workpiece animation.
            var wheel = A.Fake<IStandardWheelPanelItemCollection>();
            A.CallTo(() => wheel.GrindingWheelType).Returns(GrindingWheelType.StandardWheel);
            A.CallTo(() => wheel.Diameter.CurrentValue).Returns(300.0);
            A.CallTo(() => wheel.Width.CurrentValue).Returns(2.0);
            A.CallTo(() => wheel.RadiusLeft.CurrentValue).Returns(1.0);
            A.CallTo(() => wheel.HeightLeft.CurrentValue).Returns(1.0);
            A.CallTo(() => wheel.RadiusRight.CurrentValue).Returns(1.0);
            A.CallTo(() => wheel.HeightRight.CurrentValue).Returns(1.0);
            using (var container = Program.BuildContainer())
            using (var scope = container.BeginLifetimeScope(b => b.RegisterInstance(wheel).As<IWheelPanelItemCollection>()))
            {
                var input = new InputCurves(ProgramGenerationJobTests.Profile(0, 5, 10, 10, 20, 5));
                // The workpiece technology places the wheel edge at Center and carries a dresser
                // of radius 1, which the builder also gets as its profiling tool.
                var technology = new WorkpieceProfileTechnologyData(2, 2, 3, 1, 100, false, 1, true, false, false, true, 0, GrindingWheelEdgeEnum.Center, 2, new SingleDresser(ProgramGenerationJobTests.Dresser(1)), "W1", false, false);
                // The loop builder is resolved by its class with typed parameters, so Autofac
                // hands the technology and the tool to its constructor by type.
                var data = container.Resolve<WorkpieceProfileProgramCurveDataBuilderLoop>(TypedParameter.From(technology), TypedParameter.From<IProfilingTool>(ProgramGenerationJobTests.Dresser(1))).BuildProgramCurveData(input);

                var graphs = scope.Resolve<IAnimationWorkpieceDisplayableCollectionFactory>().CreateAnimationDisplayableCollectionProfileWorkpiece(input, data, technology);

                // The NC graph must again span the same box as the NC track.
                Assert.That(Box(graphs.NcGraph), Is.EqualTo(Box(data.NcTrack)).Within(1e-3));
                // The contour graphs are compared with the input curves moved by
                // data.CurveTranslation, so they are drawn in the translated frame and not at the
                // input's own place.
                Assert.That(graphs.ContourGraphs.Select(g => Box(g)), Is.EqualTo(input.Curves.Select(c => Box(new[] { c.Translate(data.CurveTranslation) }))).Within(1e-3));
                // The profile (5 to 10 high) moved by the curve translation (-18, -10) and turned about the axis, which the translation puts at -10.
                Assert.That(new[] { graphs.Workpiece.Graph2D, graphs.Workpiece.Graph3D }.Select(g => Box(g)), Is.All.EqualTo(new[] { -18, 2, -20, 0 }).Within(1e-3));
            }
        }

        [Test]
        public void ThreadWheelDiameterIsCheckedAgainstTheTeeth()
        {
            // Three teeth 1 high at the pitch 10 of a thread of reference diameter 20.
            var profile = ProgramGenerationJobTests.Profile(Enumerable.Range(0, 3).SelectMany(k => new[] { 10 * k - 5, 0, 10 * k - 1, 0, 10 * k - 0.4, 1, 10 * k + 0.4, 1, 10 * k + 1, 0 }).Concat(new[] { 25.0, 0 }).ToArray()).ToList<ICurve>();
            var wheel = A.Fake<IThreadWheelPanelItemCollection>();
            A.CallTo(() => wheel.Pitch.CurrentValue).Returns(10.0);
            A.CallTo(() => wheel.ReferenceDiameter.CurrentValue).Returns(20.0);
            A.CallTo(() => wheel.ExternalInternal.CurrentValue).Returns(ExternalInternal.external);
            // Diameter gives 19 and then 19.5 from the sequence: with teeth 1 high under the
            // reference diameter 20 the limit is 20 − 1 = 19, so the first check passes and the
            // second fails.
            A.CallTo(() => wheel.Diameter.CurrentValue).ReturnsNextFromSequence(19.0, 19.5);
            using (var container = Program.BuildContainer())
            {
                // IsDiameterValid takes the profile and its dressing direction as one tuple,
                // together with the wheel collection.
                var validator = container.Resolve<IDiameterThreadValidator>();

                // The largest wheel is the reference diameter less the height of the teeth.
                Assert.That(validator.IsDiameterValid((profile, DressingDirection.Downwards), wheel), Is.True);
                // The same call reads the next diameter, 19.5, which is past the limit of 19.
                Assert.That(validator.IsDiameterValid((profile, DressingDirection.Downwards), wheel), Is.False);
            }
        }

        /// <summary>The infeed check reads the dresser's angles, and a form dresser's edges against the infeed; the designer graphs serve the other checks.</summary>
        [Test]
        public void DresserAnglesAreCheckedForRoughing()
        {
            // AngleFront stays at 40 while Angle is configured anew between the calls below;
            // FakeItEasy answers each read with the latest configuration.
            var dresser = A.Fake<ISingleDresserPanelItemCollection>();
            A.CallTo(() => dresser.AngleFront.CurrentValue).Returns(40.0);
            using (var container = Program.BuildContainer())
            {
                var reviser = container.Resolve<IToolDefinitionReviser>();

                // The flank, the angle plus half the front angle, must stay under 90 degrees.
                A.CallTo(() => dresser.Angle.CurrentValue).Returns(60.0);
                // Worked: 60 + 40 / 2 = 80, under 90, so the dresser is accepted.
                Assert.That(reviser.IsDresserValidWithInfeed(dresser, A.Fake<IWheelRoughingTechnologyPanelItemCollection>()), Is.True);
                // With Angle 75 the flank is 75 + 20 = 95, over 90, so the next call rejects the
                // dresser.
                A.CallTo(() => dresser.Angle.CurrentValue).Returns(75.0);
                Assert.That(reviser.IsDresserValidWithInfeed(dresser, A.Fake<IWheelRoughingTechnologyPanelItemCollection>()), Is.False);

                // A form dresser's rounded edge, radius 1 at 30 degrees, rises 0.5 above its flank: more than an infeed of 0.4, less than 0.6.
                var formDresser = A.Fake<IFormDresserPanelItemCollection>();
                A.CallTo(() => formDresser.RadiusRight.CurrentValue).Returns(1.0);
                A.CallTo(() => formDresser.AngleRight.CurrentValue).Returns(30.0);
                var technology = A.Fake<IWheelRoughingTechnologyPanelItemCollection>();
                // The first call sees an infeed of 0.4, under the edge's rise of 0.5, and passes;
                // the second sees 0.6, above it, and fails.
                A.CallTo(() => technology.InfeedAmount.CurrentValue).ReturnsNextFromSequence(0.4, 0.6);
                Assert.That(reviser.IsDresserValidWithInfeed(formDresser, technology), Is.True);
                Assert.That(reviser.IsDresserValidWithInfeed(formDresser, technology), Is.False);
            }
        }
    }
}
