/*
 * Turns hand-built NC tracks into program text for each job type, with a postprocessor from the
 * container's factory for two controls. The curves are lines and one arc, tagged with NcCurveType
 * flags. The profile-wheel tests share one dressing track and flag a copy of it with SlaveTool for
 * the second dresser. Holds splits the text on both line-break styles, trims each line and asserts
 * a superset, so other lines and their order do not matter. The last test reads an ISO block back
 * into a curve.
 */
using System.Collections.Generic;
using System.Linq;
using Autofac;
using NUnit.Framework;
using Nortabex.BLACKCAMSolution;
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.PostProcessor.Classes;
using Nortabex.PostProcessor.Classes.IsoReader;
using Nortabex.PostProcessor.Classes.ProgramSettings;

namespace Nortabex.Tests.PostProcessor
{
    /// <summary>NC text of each job for a Fanuc and a Heidenhain control, from NC tracks made here.</summary>
    public class PostProcessorTests
    {
        /// <summary>
        /// The two controls that every postprocessor test writes for.
        /// </summary>
        private const ControlUnitType Fanuc = ControlUnitType.Fanuc31i_300;
        private const ControlUnitType Heidenhain = ControlUnitType.HeidenhainGRINDplusIT_1000;

        /// <summary>
        /// Each call builds a new container, so the two postprocessors made in one test share no
        /// resolved state.
        /// </summary>
        private static IPostProcessorFactory Factory() => Program.BuildContainer().Resolve<IPostProcessorFactory>();

        /// <summary>
        /// A straight NC curve from (x1, y1) to (x2, y2). The tests pass feed -1 for the safety
        /// moves and the G41/G42 points.
        /// </summary>
        private static INumericalControlCurve Nc(NcCurveType type, double feed, double x1, double y1, double x2, double y2) =>
            PropertyCurveFactory.CreateNumericalControlCurve(-1, type, feed, new Line(new Point(x1, y1), new Point(x2, y2)));

        /// <summary>Dressing track: safety, G41/G42 point, dive-in, profile (line and arc), lift-up, G40 point.</summary>
        private static List<INumericalControlCurve> Track(NcCurveType tool = 0) => new List<INumericalControlCurve>
        {
            Nc(NcCurveType.Safety | tool, -1, 20, 40, 20, 30),
            Nc(NcCurveType.RadiusCorrection | tool, -1, 20, 30, 20, 25),
            Nc(NcCurveType.DiveIn | tool, 100, 20, 25, 15, 25),
            Nc(NcCurveType.Profile | tool, 200, 15, 25, 10, 25),
            PropertyCurveFactory.CreateNumericalControlCurve(-1, NcCurveType.Profile | tool, 200, new Arc(new Point(10, 20), 5, 0.5 * System.Math.PI, System.Math.PI)),
            Nc(NcCurveType.LiftUp | tool, 300, 5, 20, 5, 30),
            Nc(NcCurveType.RadiusCorrection | tool, -1, 5, 30, 5, 40)
        };

        /// <summary>Asserts that the program holds the given lines (each trimmed).</summary>
        private static void Holds(string nc, params string[] lines) =>
            Assert.That(nc.Split(new[] {"\r\n", "\n"}, System.StringSplitOptions.RemoveEmptyEntries).Select(l => l.Trim()), Is.SupersetOf(lines), nc);

        [Test]
        public void OutOfRound()
        {
            // The name OOR1, speed 60 and wheel 400 come back in the header lines as $NAME, $SPEED
            // and $WHEEL.
            var settings = new ProgramSettingsOutOfRound("OOR1", 4, true, true, 60, false, false, ConstFeed.TrackFeed, false, 400, DressingDirection.Upwards);
            // A local function, so that each postprocessor gets its own list of new curves.
            List<INumericalControlCurve> Curves() => new List<INumericalControlCurve> {Nc(NcCurveType.Profile, 100, 50, 0, 40, 30), Nc(NcCurveType.Profile, 100, 40, 30, 30, 40)};
            // The tab-separated row is the first line's end point (40, 30), a 0, then (30,
            // 10)/√1000. That unit vector is at right angles to the line's direction (−10, 30).
            Holds(Factory().CreateOutOfRoundPostprocessor(Fanuc, Curves(), settings, false).CreateNcProgram(),
                "$NAME=OOR1", "$MODE=OD", "$WHEEL=400.0000", "$SPEED=60.0", "$DIST=CUT",
                "40.0000000000\t30.0000000000\t0.0000000000\t0.9486832981\t0.3162277660");
            // The second control puts the start X 50 into Q380. It writes F100 only on the first
            // cut, because the second cut runs at the same feed.
            Holds(Factory().CreateOutOfRoundPostprocessor(Heidenhain, Curves(), settings, false).CreateNcProgram(),
                "% OOR1 G71*", "Q380=50.0000 ;X ~", "N60 G01 X40.0000 Y30.0000 F100*", "N70 G01 X30.0000 Y40.0000*", "N80 G177 End Contour*");
        }

        [Test]
        public void OutOfRoundArcOverHalfCircle()
        {
            // A 270 degree arc of radius 5 from (5, 0) to (0, -5): its height over the chord is r + sqrt(r^2 - (c/2)^2) = 5 + 3.5355339059.
            var settings = new ProgramSettingsOutOfRound("OOR2", 4, true, true, 60, false, false, ConstFeed.TrackFeed, false, 400, DressingDirection.Upwards);
            // The centre is (0, 0), the radius 5 and the angles 0 to 1.5π, so the arc runs from
            // (5, 0) to (0, −5).
            var curves = new List<INumericalControlCurve> {PropertyCurveFactory.CreateNumericalControlCurve(-1, NcCurveType.Profile, 100, new Arc(new Point(0, 0), 5, 0, 1.5 * System.Math.PI))};
            var nc = Factory().CreateOutOfRoundPostprocessor(Fanuc, curves, settings, false).CreateNcProgram();
            // The chord is 5√2, so r² − (c/2)² = 25 − 12.5 and its root is 3.5355339059. Trimming
            // also drops the \r that Split('\n') leaves on each line.
            Assert.That(nc.Split('\n').Select(l => l.Trim()).Any(l => l.StartsWith("0.0000000000\t-5.0000000000\t8.5355339059\t")), nc);
        }

        [Test]
        public void WorkpieceProfileLoop()
        {
            // The profile loop is checked with the name WP1 and the upwards direction.
            var settings = new ProgramSettingsWorkpieceProfile("WP1", 4, true, false, false, DressingDirection.Upwards);
            List<INumericalControlCurve> Curves() => new List<INumericalControlCurve>
            {
                Nc(NcCurveType.G0, -1, 20, 40, 20, 30), Nc(NcCurveType.DiveIn, 100, 20, 30, 20, 25),
                Nc(NcCurveType.RadiusCorrection, 200, 20, 25, 15, 25), Nc(NcCurveType.Profile, 200, 15, 25, 10, 20),
                Nc(NcCurveType.LiftUp, -1, 10, 20, 10, 40)
            };
            // The first control writes Z as the curve's x and X as twice its y. So the rapid's end
            // (20, 30) gives Z20 X60, and the end of the radius-correction curve (15, 25) gives
            // Z15 X50 with G41.
            Holds(Factory().CreateWorkpieceProfileLoopPostprocessor(Fanuc, Curves(), settings, false).CreateNcProgram(),
                ":WP1", "N40 G00 Z20.0000000000 X60.0000000000", "N60 G01 Z15.0000000000 X50.0000000000 G41", "N80 G40", "N100 M99");
            // Here X is the curve's y itself: the profile's end (10, 20) gives Z10 X20. G41 and
            // G40 stand on lines of their own, and the last block repeats the header.
            Holds(Factory().CreateWorkpieceProfileLoopPostprocessor(Heidenhain, Curves(), settings, false).CreateNcProgram(),
                "% WP1 G71*", "N60 G41*", "N80 G01 Z10.0000 X20.0000 F200*", "N90 G40*", "N99999999 % WP1 G71*");
        }

        [Test]
        public void WorkpieceProfileEquidistant()
        {
            var settings = new ProgramSettingsWorkpieceProfile("WP2", 4, true, true, false, DressingDirection.Upwards);
            List<INumericalControlCurve> Curves() => new List<INumericalControlCurve>
            {
                Nc(NcCurveType.G0, -1, 20, 40, 20, 30), Nc(NcCurveType.DiveIn, 100, 20, 30, 20, 25),
                Nc(NcCurveType.Profile, 200, 20, 25, 15, 25), Nc(NcCurveType.LiftUp, -1, 15, 25, 15, 40)
            };
            // The profile cut (20, 25) to (15, 25) is written between G91 and G90 as the relative
            // step Z−5 X0. The lift-up's end (15, 40) then gives Z15 X80, twice its y.
            Holds(Factory().CreateWorkpieceProfileEquidistantPostprocessor(Fanuc, Curves(), settings, false).CreateNcProgram(),
                ":WP2", "N60 G91", "N70 G01 Z-5.00000000000 X0.00000000000 F200", "N80 G90", "N90 G00 Z15.0000000000 X80.0000000000");
            // The second control writes the same relative step with four decimals, and X80 is also
            // twice the lift-up's y here.
            Holds(Factory().CreateWorkpieceProfileEquidistantPostprocessor(Heidenhain, Curves(), settings, false).CreateNcProgram(),
                "N60 G91*", "N70 G01 Z-5.0000 X0.0000 F200*", "N90 G00 Z15.0000 X80.0000*");
        }

        [Test]
        public void ProfileWheel()
        {
            // The value 20 is the wheel width that the double-dresser test below shifts by.
            var settings = new ProgramSettingsProfileWheel("PW1", 4, true, false, true, 20, DressingDirection.Upwards);
            // The first control negates both axes: the G42 point's end (20, 25) gives Z−20 X−50.
            // The arc from (10, 25) to (5, 20) gives G03 Z−5 X−40 R5.
            Holds(Factory().CreateProfileWheelPostprocessor(Fanuc, Track(), settings, false).CreateNcProgram(),
                ":PW1", "N40 G216 E1", "N60 G00 G42 Z-20.0000000000 X-50.0000000000", "N70 G01 Z-15.0000000000 X-50.0000000000 F100",
                "N90 G03 Z-5.00000000000 X-40.0000000000 R5.00000000000", "N110 G40", "N130 G00 Z#141 X[#140*2]", "N140 M99");
            // The second control writes the arc's end (5, 20) as Z5 X20, neither negated nor
            // doubled. G42 and G40 stand on lines of their own.
            Holds(Factory().CreateProfileWheelPostprocessor(Heidenhain, Track(), settings, false).CreateNcProgram(),
                "% PW1 G71*", "N50 D18 Q80 ID789 NR4 IDX0 ;Cutting Radius*", "N90 G42*", "N130 G03 Z5.0000 X20.0000 R5.0000*", "N150 G40*");
        }

        [Test]
        public void ProfileWheelWithoutSafetyTrack()
        {
            // The track opens with the G41/G42 point, so the rapid to its start point (20, 30) comes first.
            var settings = new ProgramSettingsProfileWheel("PW3", 4, true, false, true, 20, DressingDirection.Upwards);
            // Skip(1) drops the safety curve, so the rapid to (20, 30) is written as Z−20 X−60
            // before the G42 block.
            Holds(Factory().CreateProfileWheelPostprocessor(Fanuc, Track().Skip(1).ToList(), settings, false).CreateNcProgram(),
                "N50 G00 Z-20.0000000000 X-60.0000000000", "N60 G00 G42 Z-20.0000000000 X-50.0000000000");
        }

        [Test]
        public void ProfileWheelFeedAfterRapid()
        {
            // A rapid at feed 300 inside the profile writes no F, so the cut after it at 300 must write F300.
            var settings = new ProgramSettingsProfileWheel("PW4", 4, true, false, true, 20, DressingDirection.Upwards);
            List<INumericalControlCurve> Curves()
            {
                // Index 4 is just before the arc. The inserted rapid goes from (10, 25) down to
                // (10, 22), and the cut returns to (10, 25), where the arc starts.
                var track = Track();
                track.InsertRange(4, new[] {Nc(NcCurveType.Profile | NcCurveType.NoFeed, 300, 10, 25, 10, 22), Nc(NcCurveType.Profile, 300, 10, 22, 10, 25)});
                return track;
            }
            // The cut back to (10, 25) comes out as Z−10 X−50, and F300 must be written again
            // after the rapid.
            Holds(Factory().CreateProfileWheelPostprocessor(Fanuc, Curves(), settings, false).CreateNcProgram(), "N100 G01 Z-10.0000000000 X-50.0000000000 F300");
            Holds(Factory().CreateProfileWheelPostprocessor(Heidenhain, Curves(), settings, false).CreateNcProgram(), "N140 G01 Z10.0000 X25.0000 F300*");
        }

        [Test]
        public void ProfileWheelDoubleDresser()
        {
            var settings = new ProgramSettingsProfileWheelDoubleDresser("PW2", 4, true, false, true, 20, DressingDirection.Upwards);
            // The master's track is followed by the same track flagged for the slave dresser.
            List<INumericalControlCurve> Curves() => Track().Concat(Track(NcCurveType.SlaveTool)).ToList();
            // E1 is written before the master's track and E2 before the slave's. The slave's G42
            // block has the master's coordinates, and E1 is written again after the slave's track.
            Holds(Factory().CreateProfileWheelDoubleDresserPostprocessor(Fanuc, Curves(), settings, false).CreateNcProgram(),
                "N40 G216 E1", "N130 G216 E2", "N150 G00 G42 Z-20.0000000000 X-50.0000000000", "N220 G216 E1");
            // The slave dresser's track is shifted by the wheel width (20).
            Holds(Factory().CreateProfileWheelDoubleDresserPostprocessor(Heidenhain, Curves(), settings, false).CreateNcProgram(),
                "N30 G216 ~Q819=+1*", "N100 G00 Z20.0000 X25.0000*", "N170 G216 ~Q819=+2*", "N240 G00 Z0.0000 X25.0000*");
        }

        [Test]
        public void ProfileWheelRoughing()
        {
            // The origin shift (1, 2) is the vector that the comment below refers to.
            var settings = new ProgramSettingsProfileWheelRoughing("PR1", 4, new Vector(1, 2, 0), 0, true, 20, DressingDirection.Upwards);
            List<INumericalControlCurve> Curves() => new List<INumericalControlCurve>
            {
                Nc(NcCurveType.Safety, -1, 20, 40, 20, 30), Nc(NcCurveType.DiveIn, 100, 20, 30, 20, 25),
                Nc(NcCurveType.Profile, 200, 20, 25, 10, 25), Nc(NcCurveType.LiftUp, -1, 10, 25, 10, 40),
                Nc(NcCurveType.Safety, -1, 10, 40, 20, 40)
            };
            // The origin shift (1, 2) gives the recalibration block and the Q500 to Q502 parameters.
            Holds(Factory().CreateProfileWheelRoughingPostprocessor(Fanuc, Curves(), settings, false).CreateNcProgram(),
                ":PR1", "N50 G01 Z-20.0000000000 X-50.0000000000 F100", "N70 G00 X[#140*2]",
                "N90 G200 E10 C23 Q1 R-4.00000000000 S-1.00000000000 T1.00000000000", "N100 M99");
            // Q500 takes the shift's y of 2 and Q501 its x of 1. The dive-in's end (20, 25) comes
            // out as Z20 X25.
            Holds(Factory().CreateProfileWheelRoughingPostprocessor(Heidenhain, Curves(), settings, false).CreateNcProgram(),
                "N50 G01 Z20.0000 X25.0000 F100*", "N90 Q500=2.0000*", "N100 Q501=1.0000*", "N210 G495 Q680=Q500 Q681=Q503 Q682=Q504*");
        }

        [Test]
        public void ProfileWheelDoubleDresserRoughing()
        {
            var settings = new ProgramSettingsProfileWheelRoughingDoubleDresser("PR2", 4, new Vector(0, 0, 0), 0, true, 20, DressingDirection.Upwards);
            List<INumericalControlCurve> Pass(NcCurveType tool) => new List<INumericalControlCurve>
            {
                Nc(NcCurveType.Safety | tool, -1, 20, 40, 20, 30), Nc(NcCurveType.DiveIn | tool, 100, 20, 30, 20, 25),
                Nc(NcCurveType.Profile | tool, 200, 20, 25, 10, 25), Nc(NcCurveType.LiftUp | tool, -1, 10, 25, 10, 40),
                Nc(NcCurveType.Safety | tool, -1, 10, 40, 20, 40)
            };
            // Master pass, slave pass, then the master's return.
            List<INumericalControlCurve> Curves() => Pass(0).Concat(Pass(NcCurveType.SlaveTool)).Append(Nc(NcCurveType.Safety, -1, 20, 40, 30, 40)).ToList();
            Holds(Factory().CreateProfileWheelDoubleDresserRoughingPostprocessor(Fanuc, Curves(), settings, false).CreateNcProgram(),
                "N40 G216 E1", "N100 G216 E2", "M99");
            // The slave's dive-in to (20, 25), less the width 20, is written as Z0 X25.
            Holds(Factory().CreateProfileWheelDoubleDresserRoughingPostprocessor(Heidenhain, Curves(), settings, false).CreateNcProgram(),
                "N70 G216 ~Q819=+1*", "N80 G00 X30.0000*", "N130 G216 ~Q819=+2*", "N150 G01 Z0.0000 X25.0000 F100*");
        }

        [Test]
        public void ProfileWheelDoubleDresserRoughingWithoutReturn()
        {
            // The slave pass ends the track: the slave block holds its own curves only, not the master's again.
            var settings = new ProgramSettingsProfileWheelRoughingDoubleDresser("PR3", 4, new Vector(0, 0, 0), 0, true, 20, DressingDirection.Upwards);
            // Each pass here is safety, dive-in and profile. Nothing follows the slave pass.
            var curves = new List<INumericalControlCurve>
            {
                Nc(NcCurveType.Safety, -1, 20, 40, 20, 30), Nc(NcCurveType.DiveIn, 100, 20, 30, 20, 25), Nc(NcCurveType.Profile, 200, 20, 25, 10, 25),
                Nc(NcCurveType.Safety | NcCurveType.SlaveTool, -1, 10, 40, 10, 30), Nc(NcCurveType.DiveIn | NcCurveType.SlaveTool, 100, 10, 30, 10, 27), Nc(NcCurveType.Profile | NcCurveType.SlaveTool, 200, 10, 27, 5, 27)
            };
            var nc = Factory().CreateProfileWheelDoubleDresserRoughingPostprocessor(Fanuc, curves, settings, false).CreateNcProgram();
            // Four G01 lines are the master's dive-in and profile plus the slave's. Any repeat of
            // the master's curves in the slave block would raise the count.
            Assert.That(nc.Split('\n').Count(l => l.Contains(" G01 ")), Is.EqualTo(4), nc);
        }

        [Test]
        public void IsoLineToCurve()
        {
            // Z becomes the curve's x and X its y; scaling 2 and the axis factors 1 and 0.5 apply.
            var curve = new GCodeInterpreter(new GCodeInterpreterSettings(2, 1, 0.5)).GetCurve(new Point(10, 20), new List<string> {"N10", "G01", "Z30.5", "X40"});
            Assert.That(curve, Is.InstanceOf<Line>());
            // Within applies to each element of the arrays.
            Assert.That(new[] {curve.StartPoint.X, curve.StartPoint.Y, curve.EndPoint.X, curve.EndPoint.Y}, Is.EqualTo(new[] {10, 20, 61, 40}).Within(1e-9));
        }
    }
}
