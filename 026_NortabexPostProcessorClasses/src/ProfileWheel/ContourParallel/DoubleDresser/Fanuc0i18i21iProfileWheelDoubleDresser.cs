/*
 * Specialises the Fanuc double-dresser program for controls that keep dresser data in macro
 * variables. The header gains a helper block saving values into #126 to #129, then a G268(0)
 * block, and the footer is preceded by G209_E(false). Each tool change lets the helper select the
 * tool and then loads #104 from #118 or #119. Radius correction is switched on with one G41 or G42
 * rapid block.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Classes.Iso;
using Nortabex.PostProcessor.Classes.Iso.Fanuc;
using Nortabex.PostProcessor.Classes.ProfileWheel.Helper;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.ProfileWheel.ContourParallel.DoubleDresser;

[ExcludedFromCodeAnalysis]
public class Fanuc0i18i21iProfileWheelDoubleDresser : FanucProfileWheelDoubleDresser
{
    public Fanuc0i18i21iProfileWheelDoubleDresser(List<INumericalControlCurve> curves,
        ProgramSettingsProfileWheelDoubleDresser programSettings, IsoBuilderFanucProfileWheel isoBuilder,
        DoubleDresserHelperFanuc0i18i21i doubleDresserHelper) : base(curves, programSettings, isoBuilder,
        doubleDresserHelper)
    {
        // Kept as the concrete helper type so that SaveDataTo126To129 and this SetTool are
        // reachable alongside the base's interface-typed helper.
        DoubleDresserHelperFanuc0i18i21i = doubleDresserHelper;
    }

    private DoubleDresserHelperFanuc0i18i21i DoubleDresserHelperFanuc0i18i21i { get; }

    public override void InsertToolChange(StringBuilder ncCode, bool currentToolIsMaster = true)
    {
        DoubleDresserHelperFanuc0i18i21i.SetTool(ncCode, currentToolIsMaster);

        // firstDresser is true when the tool being selected has index 6: e.g. switching to the
        // master with master index 6 writes #104=#118, and to the slave with slave index 3 writes
        // #104=#119.
        var firstDresser = currentToolIsMaster && DresserHelper.GetMasterToolIndex() == 6 ||
                           !currentToolIsMaster && DresserHelper.GetSlaveToolIndex() == 6;

        SetCurrentCuttingRadius(ncCode, firstDresser);
    }

    public override void InsertHeader(StringBuilder ncCode)
    {
        base.InsertHeader(ncCode);
        DoubleDresserHelperFanuc0i18i21i.SaveDataTo126To129(ncCode);
        ncCode.Append(IsoBuilder.LineNumber().G268(0).LineFeed());
    }

    protected override void InsertFooter(StringBuilder ncCode)
    {
        ncCode.Append(IsoBuilder.LineNumber().G209_E(false).LineFeed());
        base.InsertFooter(ncCode);
    }

    protected void SetCurrentCuttingRadius(StringBuilder ncCode, bool firstDresser)
    {
        ncCode.Append(firstDresser
            ? IsoBuilder.LineNumber().AddString("#104=#118").LineFeed()
            : IsoBuilder.LineNumber().AddString("#104=#119").LineFeed());
    }

    protected override int AddRadiusCorrection(StringBuilder ncCode, List<INumericalControlCurve> curves,
        int currentIndex)
    {
        // Prefers the special program point found by IsoBuilderHelper; otherwise the curve's end
        // point is used, its X written as Z and its Y as X.
        string GetZX()
        {
            var specialPoint = IsoBuilderHelper.GetSpecialProgramPoint(curves, currentIndex);

            if (specialPoint is not null)
                return IsoBuilder.Z(specialPoint).X(specialPoint).LineFeed();

            var point = curves[currentIndex].EndPoint;
            return IsoBuilder.Z(point.X).X(point.Y).LineFeed();
        }

        // Only a curve flagged RadiusCorrection is consumed: it gets this block's line index and
        // the returned index moves past it; any other curve writes nothing and leaves the index
        // unchanged.
        if (curves[currentIndex].NcType.HasFlag(NcCurveType.RadiusCorrection))
        {
            var isG41 = ProfileWheelHelper.IsG41(curves[currentIndex], ProgramSettings);

            ncCode.Append(IsoBuilder.LineNumber());
            ncCode.Append(isG41 ? IsoBuilder.G41() : IsoBuilder.G42());
            ncCode.Append(IsoBuilder.G00());
            ncCode.Append(GetZX());

            curves[currentIndex].LineIndex = GetNcLineIndex();
            currentIndex++;

            IsRadiusCorrectionActive = true;
        }

        return currentIndex;
    }
}
