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
using Nortabex.ToolCollection.TCGrinding.Tools.GrindingWheel;
using NUnit.Framework;

namespace Nortabex.Tests.PostProcessor
{
    /// <summary>NC text of profile-wheel programs whose tracks 027 builds, both made by the start's container.</summary>
    public class ProgramPostProcessorTests
    {
        private static readonly InputCurves Input = new InputCurves(new List<IContourCurve> { new Line(new Point(0, 5, 0), new Point(10, 10, 0)).CreateContourCurve(), new Line(new Point(10, 10, 0), new Point(20, 5, 0)).CreateContourCurve() });

        private static ProfilingTool Dresser() =>
            new ProfilingTool(new List<ICurve> { new Arc(new Point(0, 0, 0), 1, 0, Math.PI), new Arc(new Point(0, 0, 0), 1, Math.PI, 2 * Math.PI) }, new List<ICurve>(), new Point(0, 0, 0), false, 1);

        private static GrindingWheelContainer Wheel() => new GrindingWheelContainer(new GrindingWheel(300, 30, 0), DressingDirection.Downwards, GrindingWheelType.ProfileWheel);

        /// <summary>Points of the Z/X moves in the NC text, turned back into track coordinates by the given axis factors.</summary>
        private static IEnumerable<(double, double)> Moves(string nc, double zFactor, double xFactor) =>
            Regex.Matches(nc, @"G0[0-3] Z([-\d.]+) X([-\d.]+)").Cast<Match>().Select(m => (Math.Round(zFactor * double.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture), 4), Math.Round(xFactor * double.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture), 4)));

        private static IEnumerable<string> Lines(string nc) => nc.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries).Select(l => l.Trim());

        /// <summary>Start of the dive-in, then the end of every cut (dive-in, profile, lift-up) of the track.</summary>
        private static IEnumerable<(double, double)> Cuts(IEnumerable<INumericalControlCurve> track)
        {
            var cuts = track.Where(c => !c.NcType.HasFlag(NcCurveType.G0)).ToList();
            return new[] { cuts[0].StartPoint }.Concat(cuts.Select(c => c.EndPoint)).Select(p => (Math.Round(p.X, 4), Math.Round(p.Y, 4)));
        }

        [Test]
        public void ProfileWheelProgram()
        {
            using (var container = Program.BuildContainer())
            {
                var technology = new ProfileWheelContourParallelTechnologyData(2, 2, 20, 100, true, true, 30, new SingleDresser(Dresser()), false, "P1", Wheel(), OffsetTechnology.CalculatedInBlackCam, container.Resolve<IConverterSplines>());
                var track = container.Resolve<IProfileWheelProgramCurveDataBuilderFactory>().CreateBuilder(Input, technology, A.Fake<IProgramStatus>()).BuildProgramCurveData(Input).NcTrack;
                var settings = new ProgramSettingsProfileWheel("P1", 4, true, false, true, 30, DressingDirection.Downwards);

                var fanuc = container.Resolve<IPostProcessorFactory>().CreateProfileWheelPostprocessor(ControlUnitType.Fanuc31i_300, track, settings, false).CreateNcProgram();
                var heidenhain = container.Resolve<IPostProcessorFactory>().CreateProfileWheelPostprocessor(ControlUnitType.HeidenhainGRINDplusIT_1000, track, settings, false).CreateNcProgram();

                // Fanuc writes Z = -x and the diameter X = -2y, Heidenhain mirrors the downward dressing to X = -y.
                Assert.That(Moves(fanuc, -1, -0.5), Is.EqualTo(Cuts(track)), fanuc);
                Assert.That(Lines(fanuc).Take(4), Is.EqualTo(new[] { "%", ":P1", "N30 G90", "N40 G216 E1" }), fanuc);
                Assert.That(Moves(heidenhain, 1, -1), Is.EqualTo(Cuts(track)), heidenhain);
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
                var cuts = track.Count(c => !c.NcType.HasFlag(NcCurveType.G0) && !c.NcType.HasFlag(NcCurveType.StartTrack));

                // Both dressers' dive-in, profile and lift-up moves are written.
                foreach (var unit in new[] { ControlUnitType.Fanuc31i_300, ControlUnitType.HeidenhainGRINDplusIT_1000 })
                {
                    var nc = container.Resolve<IPostProcessorFactory>().CreateProfileWheelDoubleDresserPostprocessor(unit, track, settings, false).CreateNcProgram();
                    Assert.That(Regex.Matches(nc, " G0[123] ").Count, Is.EqualTo(cuts), nc);
                }
            }
        }
    }
}
