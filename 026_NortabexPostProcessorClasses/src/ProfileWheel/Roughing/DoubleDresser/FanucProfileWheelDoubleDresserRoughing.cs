/*
 * Drives a Fanuc double-dresser roughing program. The curves are split into master, left-slave and
 * right-slave groups, each written after a tool change. Within a group, the code repeats cycles of
 * safety track, dive-in, profile track, lift-up, return track and tool-change track until the
 * index passes the end. Header, tool change and profile track can be overridden, so the 0i/18i/21i
 * subclass changes only those steps. The footer writes the origin recalibration and M99 before the
 * builder footer.
 */
using System.Collections.Generic;
using System.Text;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Classes.ProfileWheel.ContourParallel.DoubleDresser;
using Nortabex.PostProcessor.Classes.ProfileWheel.Helper;
using Nortabex.PostProcessor.Classes.ProfileWheel.Roughing.SingleDresser;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;
namespace Nortabex.PostProcessor.Classes.ProfileWheel.Roughing.DoubleDresser
{
    [ExcludedFromCodeAnalysis]
    public abstract class FanucProfileWheelDoubleDresserRoughing : FanucProfileWheelRoughing
    {
        public FanucProfileWheelDoubleDresserRoughing(
            List<INumericalControlCurve> curves, ProgramSettingsProfileWheelRoughingDoubleDresser programSettings,
            IIsoBuilderFanucXZ isoBuilder, IDoubleDresserHelper<IIsoBuilderFanucXZ> doubleDresserHelper) : base(
            curves, programSettings, isoBuilder, doubleDresserHelper)
        {
            ProgramSettings = programSettings;
            DoubleDresserHelper = doubleDresserHelper;
        }

        protected ProgramSettingsProfileWheelRoughingDoubleDresser ProgramSettings { get; }
        protected IDoubleDresserHelper<IIsoBuilderFanucXZ> DoubleDresserHelper { get; }

        public override string CreateNcProgram()
        {
            var stringBuilder = new StringBuilder();
            // The three groups are written in exactly this order: master, left slave, right slave.
            var (masterCurves, slaveLeftCurves, slaveRightCurves) = DoubleDresserPostProcessorHelper
                .GetCurvesForDifferentDressers(Curves);

            // Numbering restarts on every call, so a second program built with the same builder
            // also starts from the first line number.
            IsoBuilder.ResetLineNumber();

            InsertHeader(stringBuilder);

            InsertToolChange(stringBuilder);

            GenerateNcCodeForDresser(stringBuilder, masterCurves);

            // false selects the slave tool for the left-slave group; the right-slave group follows
            // a tool change with the default master flag again, not false.
            InsertToolChange(stringBuilder, false);

            GenerateNcCodeForDresser(stringBuilder, slaveLeftCurves);

            InsertToolChange(stringBuilder);

            GenerateNcCodeForDresser(stringBuilder, slaveRightCurves);

            InsertFooter(stringBuilder);

            return stringBuilder.ToString();
        }

        protected override void InsertFooter(StringBuilder ncCode)
        {
            ncCode.Append(OriginRecalibration());

            ncCode.Append(IsoBuilder.M99().LineFeed());
            ncCode.Append(IsoBuilder.Footer());
        }


        protected override void GenerateNcCodeForDresser(
            StringBuilder ncCode, List<INumericalControlCurve> curves)
        {
            // Cleared for each group, so the previous group's last feed is no longer the value the
            // profile track compares against.
            LastFeed = string.Empty;

            // There is no increment in the loop header: each step returns the next index, and the
            // loop ends once the returned index reaches curves.Count.
            for (var i = 0; i < curves.Count;)
            {
                i = ProfileWheelHelper.CreateSafetyTracksAndReturnLastCurveIndex<IIsoBuilderFanucXZ>(
                    ncCode, curves, i, GetNcLineIndex, DresserHelper);

                i = AddDiveIn(ncCode, curves, i);

                i = CreateProfileTrackAndReturnLastCurveIndex(ncCode, curves, i);

                i = ProfileWheelHelper.CreateLiftUpTrack<IIsoBuilderFanucXZ>(
                    ncCode, curves, i, GetNcLineIndex, DresserHelper);

                i = ProfileWheelHelper.AddReturnSafetyTrack<IIsoBuilderFanucXZ>(
                    ncCode, curves, i, GetNcLineIndex, DresserHelper);

                i = ProfileWheelHelper.AddToolChangeTrack<IIsoBuilderFanucXZ>(
                    ncCode, curves, i, GetNcLineIndex, DresserHelper);
            }
        }
    }
}
