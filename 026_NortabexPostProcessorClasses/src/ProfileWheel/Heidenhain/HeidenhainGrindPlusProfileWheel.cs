/*
 * Generates a Heidenhain dressing program as text from an ordered curve list. It follows the same
 * approach, correction, profile, lift-up and exit sequence as the Fanuc generator, but adds a
 * parameter-reading block after the header and puts the program name in the footer. For downward
 * dressing the shared curve list is mirrored at the X axis before generation and mirrored back
 * afterwards. A single currentIndex is passed through the helper calls, each returning where the
 * next step starts, and IsRadiusCorrectionActive pairs the G41/G42 on entry with the G40 on exit.
 */
#region using

using System.Collections.Generic;
using System.Linq;
using System.Text;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.PostProcessor.Classes.Iso;
using Nortabex.PostProcessor.Classes.Iso.Heidenhain;
using Nortabex.PostProcessor.Classes.ProfileWheel.Helper;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;
using Nortabex.ProgramGeneration.Tools;

#endregion

namespace Nortabex.PostProcessor.Classes.ProfileWheel.ContourParallel.SingleDresser
{
    public abstract class HeidenhainGrindPlusProfileWheel : HeidenhainGrindPlusProfileWheelBase
    {
        protected HeidenhainGrindPlusProfileWheel(List<INumericalControlCurve> curves, ProgramSettingsProfileWheel settings, IIsoBuilderHeidenhainXZ isoBuilder, IDresserHelper<IIsoBuilderHeidenhainXZ> dresserHelper) : base(curves, settings, isoBuilder, dresserHelper)
        {
            IsRadiusCorrectionActive = false;
        }

        protected bool IsRadiusCorrectionActive { get; set; }

        /// <summary>
        /// Throws InvalidCastException if Settings holds anything other than a
        /// ProgramSettingsProfileWheel; every settings access in this class goes through this cast.
        /// </summary>
        private ProgramSettingsProfileWheel ParsedSettings => (ProgramSettingsProfileWheel)Settings;

        public override string CreateNcProgram()
        {
            // Mirroring changes the curves in place, and mirroring twice restores the original
            // geometry, so the second call undoes the first; if generation throws, the restoring
            // call is not reached.
            if (ParsedSettings.DressingDirection == DressingDirection.Downwards)
                ProgramCurveMirrorTools.MirrorAtXAxis(Curves);
            var programCode = CreateNcProgramPrivate();            
            if (ParsedSettings.DressingDirection == DressingDirection.Downwards)
                ProgramCurveMirrorTools.MirrorAtXAxis(Curves);
            return programCode;
        }

        private string CreateNcProgramPrivate()
        {
            // When no curve is flagged RadiusCorrection, the sequence without G41/G42 and G40 is
            // used.
            if (Curves.Count(x => x.NcType.HasFlag(NcCurveType.RadiusCorrection)) == 0)
                return CreateNcProgramWithoutRadiusCompensation();

            var code = new StringBuilder();
            // -1 stands for "no feed written yet", so the first cutting move writes F unless its
            // own feed is also -1.
            LastFeed = -1;
            var currentIndex = 0;

            InsertHeader(code);
            IsoBuilderHeidenhainHelper.Add_ReadParameters(IsoBuilder, code);
            Curves.Last().LineIndex = GetNcLineIndex() + 3;//nc linenumber counter hasn't been incremented while reading parameters
            // From here each step starts at the index the previous one returned: approach,
            // correction on, dive-in, profile, lift-up, return, correction off.
            currentIndex = ProfileWheelHelper.GoToPreRadiusCompensation(code, Curves, currentIndex, GetNcLineIndex, DresserHelper);

            currentIndex = AddRadiusCorrection(code, Curves, currentIndex);
            currentIndex = ProfileWheelHelper.GoAfterDiveIn(code, Curves, currentIndex, GetNcLineIndex, DresserHelper);
            // G91 and G90 bracket only the profile moves, and only for relative programs.
            ChangeFromAbsoluteToRelative(code);
            currentIndex = AddProfileTrackAndReturnLastCurveIndex(code, currentIndex);
            ChangeFromRelativeToAbsolute(code);
            currentIndex = ProfileWheelHelper.AddLiftUp(code, Curves, currentIndex, GetNcLineIndex, DresserHelper);
            currentIndex = ProfileWheelHelper.GoToRadiusCompensation(code, Curves, currentIndex, GetNcLineIndex, DresserHelper);
            RemoveRadiusCorrection(code, Curves, currentIndex);

            code.Append(IsoBuilder.Footer(Settings.ProgramName));
            return code.ToString();
        }

        [ExcludedFromCodeAnalysis]
        public int AddProfileTrackAndReturnLastCurveIndex(StringBuilder ncCode, int currentIndex)
        {
            // Stops at the first curve not flagged Profile or at the end of the list, returning
            // that index for the lift-up step.
            while (currentIndex < Curves.Count && Curves[currentIndex].NcType.HasFlag(NcCurveType.Profile))
            {
                INumericalControlCurve contourCurve = Curves[currentIndex];
                // Return values of the builder calls are discarded; the block reaches ncCode only
                // through the LineFeed() string appended after the feed check.
                IsoBuilder.LineNumber();

                switch (contourCurve)
                {
                    case ContourLine _:
                        var segment = ParsedSettings.RelativeProgram ? IsoBuilderHelper.GetRelativePoint(contourCurve) : contourCurve.EndPoint;
                        if (contourCurve.NcType.HasFlag(NcCurveType.NoFeed))
                            IsoBuilder.G00_ZX(segment);
                        else
                            IsoBuilder.G01_ZX(segment);
                        break;
                    // Clockwise arcs get G02 and all other arcs G03, with the relative flag passed
                    // through; a curve of neither type gets a block with no motion word.
                    case ContourArc arcCurve when arcCurve.RotationDirection == Direction.ClockWise:
                        IsoBuilder.G02_ZX(arcCurve, ParsedSettings.RelativeProgram);
                        break;
                    case ContourArc arcCurve:
                        IsoBuilder.G03_ZX(arcCurve, ParsedSettings.RelativeProgram);
                        break;
                }

                // F is written only on a change of feed and never on a rapid move; LastFeed is
                // updated only for cutting moves.
                if (!contourCurve.NcType.HasFlag(NcCurveType.NoFeed))
                {
                    // Feeds are compared numerically here, and F goes straight through the builder
                    // rather than the dresser helper. Example: 300, rapid, 300, 250 writes F on
                    // the first and last cutting moves only.
                    if (LastFeed != contourCurve.Feed)
                        IsoBuilder.F(contourCurve.Feed);
                    LastFeed = contourCurve.Feed;
                }
                ncCode.Append(IsoBuilder.LineFeed());
                Curves[currentIndex].LineIndex = GetNcLineIndex();
                currentIndex++;
            }
            return currentIndex;
        }

        protected int AddRadiusCorrection(StringBuilder ncCode, List<INumericalControlCurve> curves, int currentIndex)
        {
            string GetCorrectRadiusCorrection()
            {
                // The helper chooses between G41 and G42 from the curve and the settings.
                return ProfileWheelHelper.IsG41(curves[currentIndex], ParsedSettings) ? IsoBuilder.G41().LineFeed() : IsoBuilder.G42().LineFeed();
            }

            if (curves[currentIndex].NcType.HasFlag(NcCurveType.RadiusCorrection))
            {
                // The line number and G41/G42 form a block of their own; the dresser helper writes
                // the entry move to the curve separately.
                IsoBuilder.LineNumber();
                ncCode.Append(GetCorrectRadiusCorrection());
                DresserHelper.Add_G00_ZX(curves, currentIndex, ncCode);
                curves[currentIndex].LineIndex = GetNcLineIndex();
                currentIndex++;
                IsRadiusCorrectionActive = true;
            }
            return currentIndex;
        }

        protected int RemoveRadiusCorrection(StringBuilder ncCode, List<INumericalControlCurve> curves, int currentIndex)
        {
            if (IsRadiusCorrectionActive)
            {
                // G40 is written only when this instance switched correction on, and clearing the
                // flag makes a second call write nothing.
                ncCode.Append(IsoBuilder.LineNumber().G40().LineFeed());
                IsRadiusCorrectionActive = false;
            }

            // The curve following the G40 is consumed only if it is flagged RadiusCorrection; the
            // dresser helper writes its rapid move.
            if (currentIndex < curves.Count && curves[currentIndex].NcType.HasFlag(NcCurveType.RadiusCorrection))
            {
                DresserHelper.Add_G00_ZX(curves, currentIndex, ncCode);
                curves[currentIndex].LineIndex = GetNcLineIndex();
                currentIndex++;
            }
            return currentIndex;
        }

        protected virtual void InsertHeader(StringBuilder ncCode)
        {
            // The program name goes into the header; M120 with argument 10, absolute mode and the
            // master tool follow as numbered blocks.
            ncCode.Append(IsoBuilder.Header(Settings.ProgramName).LineFeed());
            ncCode.Append(IsoBuilder.LineNumber().M120(10).LineFeed());
            ncCode.Append(IsoBuilder.LineNumber().G90().LineFeed());
            DresserHelper.SetTool(ncCode, true);
        }

        protected void ChangeFromAbsoluteToRelative(StringBuilder ncCode)
        {
            if (ParsedSettings.RelativeProgram)
                ncCode.Append(IsoBuilder.LineNumber().G91().LineFeed());
        }

        protected void ChangeFromRelativeToAbsolute(StringBuilder ncCode)
        {
            if (ParsedSettings.RelativeProgram)
                ncCode.Append(IsoBuilder.LineNumber().G90().LineFeed());
        }

        private string CreateNcProgramWithoutRadiusCompensation()
        {
            var ncCode = new StringBuilder();
            LastFeed = -1;
            var currentIndex = 0;

            InsertHeader(ncCode);
            IsoBuilderHeidenhainHelper.Add_ReadParameters(IsoBuilder, ncCode);
            currentIndex = ProfileWheelHelper.AddSafetyTravel(ncCode, Curves, currentIndex, IsoBuilder, GetNcLineIndex);
            // In this sequence the last curve's line index is taken right after safety travel,
            // before the dive-in and profile blocks are written.
            Curves.Last().LineIndex = GetNcLineIndex();
            currentIndex = ProfileWheelHelper.GoAfterDiveIn(ncCode, Curves, currentIndex, GetNcLineIndex, DresserHelper);
            ChangeFromAbsoluteToRelative(ncCode);
            currentIndex = AddProfileTrackAndReturnLastCurveIndex(ncCode, currentIndex);
            ChangeFromRelativeToAbsolute(ncCode);
            currentIndex = ProfileWheelHelper.AddLiftUp(ncCode, Curves, currentIndex, GetNcLineIndex, DresserHelper);
            ProfileWheelHelper.GoToSafetyDiameter(ncCode, Curves, currentIndex, GetNcLineIndex, DresserHelper);

            ncCode.Append(IsoBuilder.Footer(Settings.ProgramName));
            return ncCode.ToString();
        }
    }
}
