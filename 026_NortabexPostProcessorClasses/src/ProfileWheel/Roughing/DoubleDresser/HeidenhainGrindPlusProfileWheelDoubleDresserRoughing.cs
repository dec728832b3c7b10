/*
 * Generates a Heidenhain double-dresser roughing program from a working list in which every
 * SlaveTool curve is replaced by a copy shifted by the grinding wheel width. Non-slave curves stay
 * the same objects. CreateNcProgram mirrors the list for downward dressing, then writes the header
 * and the parameter read. After that it writes the master, left-slave and right-slave groups, each
 * after a tool change. It then mirrors back and copies the line indices from the working list onto
 * the caller's original curves.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.PostProcessor.Classes.Iso.Heidenhain;
using Nortabex.PostProcessor.Classes.ProfileWheel.ContourParallel.DoubleDresser;
using Nortabex.PostProcessor.Classes.ProfileWheel.Roughing.SingleDresser;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;
using Nortabex.ProgramGeneration.Tools;
namespace Nortabex.PostProcessor.Classes.ProfileWheel.Roughing.DoubleDresser
{
    public abstract class HeidenhainGrindPlusProfileWheelDoubleDresserRoughing : HeidenhainGrindPlusProfileWheelRoughing
    {
        public HeidenhainGrindPlusProfileWheelDoubleDresserRoughing(
            List<INumericalControlCurve> curves, ProgramSettingsProfileWheelRoughingDoubleDresser programSettings,
            IIsoBuilderHeidenhainXZ isoBuilder, IDoubleDresserHelper<IIsoBuilderHeidenhainXZ> doubleDresserHelper) :
            base(curves, programSettings, isoBuilder, doubleDresserHelper)
        {
            // Settings must be assigned before TranslateSlaveCurves runs, because that method
            // reads the wheel width from it.
            Settings = programSettings;
            DoubleDresserHelper = doubleDresserHelper;
            OriginalCurves = curves;
            // Every later step of this class works on the shifted list; OriginalCurves keeps the
            // caller's list for the final line-index copy.
            Curves = TranslateSlaveCurves(OriginalCurves);
        }

        protected IDoubleDresserHelper<IIsoBuilderHeidenhainXZ> DoubleDresserHelper { get; }

        private List<INumericalControlCurve> OriginalCurves { get; }
        private ProgramSettingsProfileWheelRoughingDoubleDresser Settings { get; }

        public override string CreateNcProgram()
        {
            // The mirror is applied in place to the curve objects, which include master curves
            // shared with OriginalCurves, and it is undone before the method returns.
            if (Settings.DressingDirection == DressingDirection.Downwards)
            {
                ProgramCurveMirrorTools.MirrorAtXAxis(Curves);
            }

            var ncCode = new StringBuilder();

            var (masterCurves, slaveLeftCurves, slaveRightCurves) = DoubleDresserPostProcessorHelper
                .GetCurvesForDifferentDressers(Curves);

            IsoBuilder.ResetLineNumber();

            ncCode.Append(IsoBuilder.Header(Settings.ProgramName).LineFeed());
            ncCode.Append(IsoBuilder.LineNumber().M120(10).LineFeed());
            ncCode.Append(IsoBuilder.LineNumber().G90().LineFeed());
            IsoBuilderHeidenhainHelper.Add_ReadParameters(IsoBuilder, ncCode);

            // Tool changes go through DresserHelper in the same sequence as the Fanuc flow:
            // master, slave, then master again for the right-slave group.
            DresserHelper.SetTool(ncCode);
            GenerateNcCodeForDresser(ncCode, masterCurves);

            DresserHelper.SetTool(ncCode, false);
            GenerateNcCodeForDresser(ncCode, slaveLeftCurves);

            DresserHelper.SetTool(ncCode);
            GenerateNcCodeForDresser(ncCode, slaveRightCurves);

            ncCode.Append(OriginRecalibration());
            ncCode.Append(IsoBuilder.Footer(Settings.ProgramName));

            //Zurück in die Originalstellung spiegeln.
            if (Settings.DressingDirection == DressingDirection.Downwards)
            {
                ProgramCurveMirrorTools.MirrorAtXAxis(Curves);
            }

            // Die originalen Curves müssen in der Zuordnung auf den Zeilenindex aktualisierten werden.
            DoubleDresserPostProcessorHelper.CopyLineIndexFromTranslatedCurvesToOriginalCurves(
                OriginalCurves, Curves);

            return ncCode.ToString();
        }

        List<INumericalControlCurve> TranslateSlaveCurves(List<INumericalControlCurve> curves)
        {
            // With a slave index of 2 and a wheel width of 10, slave curves move by (-10, 0, 0);
            // with any other slave index they move by (+10, 0, 0).
            var translateVector = (DresserHelper.GetSlaveToolIndex() == 2)
                ? new Vector(-Settings.GrindingWheelWidth, 0, 0)
                : new Vector(+Settings.GrindingWheelWidth, 0, 0);
            // The result has the same count and order as the input, which the later line-index
            // copy onto OriginalCurves depends on.
            var translatedCurves = new List<INumericalControlCurve>();

            foreach (var curve in curves)
            {
                translatedCurves.Add(curve.NcType.HasFlag(NcCurveType.SlaveTool)
                    ? PropertyCurveFactory.CreateNumericalControlCurve(curve, curve.Translate(translateVector))
                    : curve);
            }

            return translatedCurves;
        }
    }
}
