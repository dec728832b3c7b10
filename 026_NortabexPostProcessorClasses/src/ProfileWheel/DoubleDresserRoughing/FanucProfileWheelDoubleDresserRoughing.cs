/*
 * Builds a roughing program for a wheel dressed with two tools. CreateNcProgram splits the curves
 * into original, slave and first sequences, then writes the header, the sequences separated by
 * tool changes, and the footer, in that order. Each sequence is emitted as repeated cycles of
 * safety track, dive-in, profile track, lift-up, return and tool-change track until its curves are
 * used up. Header, tool change, footer and profile-track steps are overridable, so a
 * control-specific subclass can replace them.
 */
using System.Collections.Generic;
using System.Text;
using Nortabex.Annotations;
using Nortabex.PostProcessor.Classes.ProfileWheel.DoubleDresser;
using Nortabex.PostProcessor.Classes.ProfileWheel.Roughing;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;
using Nortabex.Geometry.Common;

namespace Nortabex.PostProcessor.Classes.ProfileWheel.DoubleDresserRoughing
{
    [ExcludedFromCodeAnalysis]
    public abstract class FanucProfileWheelDoubleDresserRoughing : FanucProfileWheelRoughing
    {
        public FanucProfileWheelDoubleDresserRoughing(List<INumericalControlCurve> curves,
            ProgramSettingsProfileWheelRoughingDoubleDresser programSettings,
            IIsoBuilderFanucXZ isoBuilder, IDoubleDresserHelper<IIsoBuilderFanucXZ> doubleDresserHelper) :
            base(curves, programSettings, isoBuilder, doubleDresserHelper)
        {
            // Keeps the double-dresser settings and helper under their specific types for use by
            // subclasses.
            ProgramSettings = programSettings;
            DoubleDresserHelper = doubleDresserHelper;
        }

        protected ProgramSettingsProfileWheelRoughingDoubleDresser ProgramSettings { get; }

        protected IDoubleDresserHelper<IIsoBuilderFanucXZ> DoubleDresserHelper { get; }

        public override string CreateNcProgram()
        {
            var sb = new StringBuilder();

            // Get curve sequences
            var (originalCurvesSequence, slaveCurvesSequence, firstCurvesSequence) =
                DoubleDresserPostProcessorHelper.GetCurvesForDifferentDressers(Curves);

            // Restarts line numbering before the header, so each generated program numbers its
            // blocks from the start.
            IsoBuilder.ResetLineNumber();
            InsertHeader(sb);
            // Called without an argument before the original and first sequences, and with false
            // before the slave sequence, so the slave sequence runs on the other tool.
            InsertToolChange(sb);

            // Generate code for Original
            GenerateNcCodeForDresser(sb, originalCurvesSequence);
            InsertToolChange(sb, false);

            // Generate code for Slave
            GenerateNcCodeForDresser(sb, slaveCurvesSequence);
            InsertToolChange(sb);

            // Generate code for First
            GenerateNcCodeForDresser(sb, firstCurvesSequence);

            InsertFooter(sb);

            CopyLineIndexFromTranslatedCurvesToOriginalCurves(Curves);
            return sb.ToString();
        }

        protected override void InsertFooter(StringBuilder ncCode)
        {
            ncCode.Append(OriginRecalibration());
            ncCode.Append(IsoBuilder.M99().LineFeed());

            ncCode.Append(IsoBuilder.Footer());
        }

        protected override void GenerateNcCodeForDresser(StringBuilder ncCode, List<INumericalControlCurve> curves)
        {
            var currentIndex = 0;
            // With LastFeed empty, a profile track that compares round-trip feed strings, as the
            // 0i/18i/21i override does, writes the feed on the first block of every sequence.
            LastFeed = string.Empty;

            // Each cycle resumes at the index the previous step returned, and the loop ends once
            // that index reaches the end of the sequence. An empty sequence writes nothing.
            while (currentIndex < curves.Count)
            {
                currentIndex = ProfileWheelHelper.CreateSafetyTracksAndReturnLastCurveIndex(ncCode, curves, currentIndex,
                    GetNcLineIndex, DresserHelper);
                currentIndex = AddDiveIn(ncCode, curves, currentIndex);
                currentIndex = CreateProfileTrackAndReturnLastCurveIndex(ncCode, curves, currentIndex);
                currentIndex = ProfileWheelHelper.CreateLiftUpTrack(ncCode, curves, currentIndex, GetNcLineIndex,
                    DresserHelper);
                currentIndex = ProfileWheelHelper.AddReturnSafetyTrack(ncCode, curves, currentIndex, GetNcLineIndex,
                    DresserHelper);
                currentIndex = ProfileWheelHelper.AddToolChangeTrack(ncCode, curves, currentIndex, GetNcLineIndex,
                    DresserHelper);
            }
        }

        private void CopyLineIndexFromTranslatedCurvesToOriginalCurves(List<INumericalControlCurve> curves)
        {
            foreach (var tu in curves)
            {
                if (tu.Type.HasFlag(NcCurveType.SlaveToolGrind))
                {
                    Curves[curves.IndexOf(tu)].LineIndex = tu.LineIndex;
                }
            }
        }
    }
}
