/*
 * Generates a roughing program for a wheel dressed by two tools. The constructor replaces Curves
 * with a list in which SlaveToolGrind curves are shifted along X by the wheel width, and keeps the
 * caller's list in OriginalCurves. CreateNcProgram splits the shifted list into original, slave
 * and first sequences and writes them with tool changes between. It then copies line indexes from
 * the shifted copies back onto the originals.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.PostProcessor.Classes.Iso.Heidenhain;
using Nortabex.PostProcessor.Classes.ProfileWheel.DoubleDresser;
using Nortabex.PostProcessor.Classes.ProfileWheel.Roughing;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.ProfileWheel.DoubleDresserRoughing
{
    public abstract class HeidenhainGrindPlusProfileWheelDoubleDresserRoughing : HeidenhainGrindPlusProfileWheelRoughing
    {
        public HeidenhainGrindPlusProfileWheelDoubleDresserRoughing(List<INumericalControlCurve> curves,
            ProgramSettingsProfileWheelRoughingDoubleDresser programSettings,
            IIsoBuilderHeidenhainXZ isoBuilder, IDoubleDresserHelper<IIsoBuilderHeidenhainXZ> doubleDresserHelper) :
            base(curves, programSettings, isoBuilder, doubleDresserHelper)
        {
            // Settings must be assigned before TranslateSlaveCurves runs, because the offset is
            // read from Settings.GrindingWheelWidth.
            Settings = programSettings;
            DoubleDresserHelper = doubleDresserHelper;
            OriginalCurves = curves;
            Curves = TranslateSlaveCurves(OriginalCurves);
        }

        protected IDoubleDresserHelper<IIsoBuilderHeidenhainXZ> DoubleDresserHelper { get; }

        private List<INumericalControlCurve> OriginalCurves { get; }

        private ProgramSettingsProfileWheelRoughingDoubleDresser Settings { get; }

        public override string CreateNcProgram()
        {
            var sb = new StringBuilder();

            // Get curve sequences
            var (originalCurvesSequence, slaveCurvesSequence, firstCurvesSequence) =
                DoubleDresserPostProcessorHelper.GetCurvesForDifferentDressers(Curves);

            IsoBuilder.ResetLineNumber(); // Start program lines with 1
            sb.Append(IsoBuilder.Header(Settings.ProgramName).LineFeed());
            sb.Append(IsoBuilder.LineNumber().M120(10).LineFeed());
            sb.Append(IsoBuilder.LineNumber().G90().LineFeed());

            IsoBuilderHeidenhainHelper.Add_ReadParameters(IsoBuilder, sb);
            // Called without an argument before the original and first sequences, and with false
            // before the slave sequence.
            DresserHelper.SetTool(sb);

            // Generate code for Original
            GenerateNcCodeForDresser(sb, originalCurvesSequence);
            DresserHelper.SetTool(sb, false);

            GenerateNcCodeForDresser(sb, slaveCurvesSequence);
            DresserHelper.SetTool(sb);

            // Generate code for First
            GenerateNcCodeForDresser(sb, firstCurvesSequence);

            sb.Append(OriginRecalibration());
            sb.Append(IsoBuilder.Footer(Settings.ProgramName));
            // Runs last, once every block has been written and the shifted copies hold their line
            // indexes.
            CopyLineIndexFromTranslatedCurvesToOriginalCurves(Curves);

            return sb.ToString();
        }

        private List<INumericalControlCurve> TranslateSlaveCurves(List<INumericalControlCurve> curves)
        {
            // The sign depends on which tool index the helper reports for the slave. Example: a
            // width of 15 gives (-15, 0, 0) when the slave index is 2 and (15, 0, 0) for any other
            // index.
            var ofs = DresserHelper.GetSlaveToolIndex() == 2
                ? new Vector(-Settings.GrindingWheelWidth, 0, 0)
                : new Vector(Settings.GrindingWheelWidth, 0, 0);
            var translatedCurves = new List<INumericalControlCurve>();
            foreach (var curve in curves)
            {
                // Slave curves become new curves built from the source curve and its translated
                // geometry. All others are reused as the same objects, so their line indexes
                // already land on the originals.
                translatedCurves.Add(curve.Type.HasFlag(NcCurveType.SlaveToolGrind)
                    ? PropertyCurveFactory.CreateNumericalControlCurve(curve, curve.Translate(ofs))
                    : curve);
            }

            return translatedCurves;
        }

        private void CopyLineIndexFromTranslatedCurvesToOriginalCurves(List<INumericalControlCurve> curves)
        {
            foreach (var tu in curves)
            {
                if (tu.Type.HasFlag(NcCurveType.SlaveToolGrind))
                {
                    // Translation preserves order and count, so a curve's position in the shifted
                    // list is also its position in OriginalCurves.
                    OriginalCurves[curves.IndexOf(tu)].LineIndex = tu.LineIndex;
                }
            }
        }
    }
}
