/*
 * Generates a Heidenhain GrindPlus program for two dressers from a working copy of the curves in
 * which every slave-tool curve is shifted along X by the grinding wheel width. CreateNcProgram
 * mirrors that copy at the X axis for downward dressing and writes the header. It then runs two
 * identical passes, each ending in a tool switch and tool-change track. Finally it writes the
 * footer, mirrors again and copies line indices back by position.
 */
using System.Collections.Generic;
using System.Text;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.PostProcessor.Classes.Iso.Heidenhain;
using Nortabex.PostProcessor.Classes.ProfileWheel.Helper;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.ProgramGeneration.Tools;

namespace Nortabex.PostProcessor.Classes.ProfileWheel.ContourParallel.DoubleDresser;

public class HeidenhainGrindPlusProfileWheelDoubleDresser : SingleDresser.HeidenhainGrindPlusProfileWheel
{
    /// <summary>
    /// The base stores the caller's list as Curves; it is kept as OriginalCurves and Curves is then
    /// replaced by the translated copy, which has the same length and order, so positions match
    /// between the two.
    /// </summary>
    protected HeidenhainGrindPlusProfileWheelDoubleDresser(List<INumericalControlCurve> curves,
        ProgramSettingsProfileWheelDoubleDresser programSettings, Interfaces.IIsoBuilderHeidenhainXZ isoBuilder,
        Interfaces.IDresserHelper<Interfaces.IIsoBuilderHeidenhainXZ> dresserHelper)
        : base(curves, programSettings, isoBuilder, dresserHelper)
    {
        OriginalCurves = curves;
        Curves = TranslateSlaveToolCurves();
    }

    private List<INumericalControlCurve> OriginalCurves { get; }

    public override string CreateNcProgram()
    {
        if (Settings.DressingDirection == DressingDirection.Downwards)
        {
            ProgramCurveMirrorTools.MirrorAtXAxis(Curves);
        }

        var sb = new StringBuilder();

        var currentCurveIndex = 0;
        LastFeed = -1;
        InsertHeader(sb);
        // The master is selected before the loop; the SetTool at the end of each pass then
        // switches to the slave after the first pass and back to the master after the second.
        DresserHelper.SetTool(sb, true);
        for (var i = 0; i < 2; i++)
        {
            // Each pass restarts with an M120(10) block and the parameter read before the curve
            // steps, which consume Curves from the index the previous pass stopped at.
            sb.Append(IsoBuilder.LineNumber().M120(10).LineFeed());
            IsoBuilderHeidenhainHelper.Add_ReadParameters(IsoBuilder, sb);

            currentCurveIndex = ProfileWheelHelper.GoToPreRadiusCompensation(sb, Curves, currentCurveIndex, GetNcLineIndex,
                DresserHelper);
            currentCurveIndex = AddRadiusCorrection(sb, Curves, currentCurveIndex);
            currentCurveIndex = ProfileWheelHelper.GoAfterDiveIn(sb, Curves, currentCurveIndex, GetNcLineIndex,
                DresserHelper);

            ChangeFromAbsoluteToRelative(sb);
            currentCurveIndex = AddProfileTrackAndReturnLastCurveIndex(sb, currentCurveIndex);
            ChangeFromRelativeToAbsolute(sb);

            currentCurveIndex = ProfileWheelHelper.AddLiftUp(sb, Curves, currentCurveIndex, GetNcLineIndex, DresserHelper);
            currentCurveIndex = ProfileWheelHelper.GoToRadiusCompensation(sb, Curves, currentCurveIndex, GetNcLineIndex,
                DresserHelper);
            currentCurveIndex = RemoveRadiusCorrection(sb, Curves, currentCurveIndex);
            currentCurveIndex = ProfileWheelHelper.AddReturnSafetyTrack(sb, Curves, currentCurveIndex, GetNcLineIndex,
                DresserHelper);

            DresserHelper.SetTool(sb, i == 1);
            currentCurveIndex = ProfileWheelHelper.AddToolChangeTrack(sb, Curves, currentCurveIndex, GetNcLineIndex,
                DresserHelper);
        }

        sb.Append(IsoBuilder.Footer(Settings.ProgramName));

        if (Settings.DressingDirection == DressingDirection.Downwards)
        {
            ProgramCurveMirrorTools.MirrorAtXAxis(Curves);
        }

        // Line indices recorded on the working copy are copied by position onto the caller's
        // curves; the non-slave curves are the same objects in both lists.
        CopyLineIndexToOriginalCurves();

        return sb.ToString();
    }

    protected override void InsertHeader(StringBuilder ncCode)
    {
        ncCode.Append(IsoBuilder.Header(Settings.ProgramName).LineFeed());
        ncCode.Append(IsoBuilder.LineNumber().G90().LineFeed());
    }

    private List<INumericalControlCurve> TranslateSlaveToolCurves()
    {
        // The shift is the grinding wheel width along X, negative for the left wheel edge: e.g. a
        // width of 20 on the left edge gives (-20, 0, 0). The cast holds because the constructor
        // only accepts ProgramSettingsProfileWheelDoubleDresser.
        var shiftVector =
            new Vector((Settings.IsLeftWheelEdge ? -1 : 1) *
                       ((ProgramSettingsProfileWheelDoubleDresser)Settings).GrindingWheelWidth, 0,
                0);

        List<INumericalControlCurve> output = [];
        foreach (var curve in Curves)
        {
            output.Add(curve.NcType.HasFlag(NcCurveType.SlaveTool)
                ? (INumericalControlCurve)curve.Translate(shiftVector)
                : curve);
        }

        return output;
    }

    private void CopyLineIndexToOriginalCurves()
    {
        foreach (var curve in Curves)
        {
            OriginalCurves[Curves.IndexOf(curve)].LineIndex = curve.LineIndex;
        }
    }
}
