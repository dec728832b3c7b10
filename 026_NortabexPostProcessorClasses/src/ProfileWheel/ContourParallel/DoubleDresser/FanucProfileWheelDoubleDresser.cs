/*
 * Emits a two-pass dressing program in which the master tool runs first and the slave second, both
 * walking one shared list of curves. currentCurveIndex is threaded through every step: each step
 * starts at the index the previous one returned and returns where it stopped, so the steps must
 * stay in this order. After both passes the master is selected again and a final tool-change track
 * is written before the footer.
 */
using System.Collections.Generic;
using System.Text;
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Classes.Iso.Fanuc;
using Nortabex.PostProcessor.Classes.ProfileWheel.Helper;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.ProfileWheel.ContourParallel.DoubleDresser;

public abstract class FanucProfileWheelDoubleDresser(List<INumericalControlCurve> curves,
    ProgramSettingsProfileWheelDoubleDresser programSettings, IsoBuilderFanucProfileWheel isoBuilder,
    IDoubleDresserHelper<IIsoBuilderFanucXZ> doubleDresserHelper)
    : SingleDresser.FanucProfileWheel(curves, programSettings, isoBuilder, doubleDresserHelper)
{
    protected IDoubleDresserHelper<IIsoBuilderFanucXZ> DoubleDresserHelper { get; } = doubleDresserHelper;

    public override string CreateNcProgram()
    {
        var sb = new StringBuilder();

        var currentCurveIndex = 0;
        LastFeed = "-1.0";
        InsertHeader(sb);
        SwitchToAbsolute(sb);

        for (var i = 0; i < 2; i++)
        {
            InsertToolChange(sb, i == 0);

            // Only the second pass begins by writing the tool-change track curves.
            if (i > 0)
                currentCurveIndex = ProfileWheelHelper.AddToolChangeTrack(sb, Curves, currentCurveIndex,
                    GetNcLineIndex,
                    DresserHelper);

            currentCurveIndex = ProfileWheelHelper.GoToPreRadiusCompensation(sb, Curves, currentCurveIndex, GetNcLineIndex,
                DresserHelper);
            currentCurveIndex = AddRadiusCorrection(sb, Curves, currentCurveIndex);
            currentCurveIndex = ProfileWheelHelper.GoAfterDiveIn(sb, Curves, currentCurveIndex, GetNcLineIndex,
                DresserHelper);

            // The profile track is written in relative coordinates, so it is bracketed by the
            // switch to relative and back to absolute before the lift-up.
            ChangeFromAbsoluteToRelative(sb);
            currentCurveIndex = AddProfileTrackAndReturnLastCurveIndex(sb, currentCurveIndex);
            ChangeFromRelativeToAbsolute(sb);

            currentCurveIndex = ProfileWheelHelper.AddLiftUp(sb, Curves, currentCurveIndex, GetNcLineIndex, DresserHelper);
            currentCurveIndex = ProfileWheelHelper.GoToRadiusCompensation(sb, Curves, currentCurveIndex, GetNcLineIndex,
                DresserHelper);
            currentCurveIndex = RemoveRadiusCorrection(sb, Curves, currentCurveIndex);
            currentCurveIndex = ProfileWheelHelper.AddReturnSafetyTrack(sb, Curves, currentCurveIndex, GetNcLineIndex,
                DresserHelper);
        }

        // Called with its default argument, so the master tool is selected again.
        InsertToolChange(sb);

        AddFinish(sb, Curves, currentCurveIndex);
        InsertFooter(sb);
        return sb.ToString();
    }

    /// <summary>
    /// The index returned by the track helper is discarded, as only the footer follows.
    /// </summary>
    protected void AddFinish(StringBuilder ncCode, List<INumericalControlCurve> curves, int currentIndex)
    {
        ProfileWheelHelper.AddToolChangeTrack(ncCode, curves, currentIndex, GetNcLineIndex, DresserHelper);
    }
}
