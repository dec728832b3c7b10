/*
 * Builds Heidenhain GrindPlus program text for a profile wheel from an ordered curve list. Each
 * step consumes curves from a shared index and returns where the next step starts. After the
 * header, a parameter-read block is added. The compensated path then runs approach, G41/G42,
 * dive-in, profile track, lift-up and G40. When no curve has RadiusCompensation, safety travel and
 * a safety-diameter move replace the compensation steps. LastFeed is numeric here,
 * IsRadiusCorrectionActive links turning compensation on and off, and the footer carries the
 * program name.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Enumeration;
using Nortabex.PostProcessor.Classes.Iso;
using Nortabex.PostProcessor.Classes.Iso.Heidenhain;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;
using Nortabex.Annotations;

namespace Nortabex.PostProcessor.Classes.ProfileWheel
{
    public abstract class HeidenhainGrindPlusProfileWheel : HeidenhainGrindPlusProfileWheelBase
    {
        protected HeidenhainGrindPlusProfileWheel(List<INumericalControlCurve> curves,
                                                  ProgramSettingsProfileWheel settings,
                                                  IIsoBuilderHeidenhainXZ isoBuilder,
                                                  IDresserHelper<IIsoBuilderHeidenhainXZ> dresserHelper)
            : base(curves, settings, isoBuilder, dresserHelper)
        {
            IsRadiusCorrectionActive = false;
        }

        /// <summary>
        /// Casts the base Settings to the derived type on each access; an object of another type
        /// throws InvalidCastException.
        /// </summary>
        private ProgramSettingsProfileWheel ParsedSettings => (ProgramSettingsProfileWheel)Settings;

        protected bool IsRadiusCorrectionActive { get; set; }

        public override string CreateNcProgram()
        {
            if (Curves.Count(x => x.Type.HasFlag(NcCurveType.RadiusCompensation)) == 0)
            {
                return CreateNcProgramWithoutRadiusCompensation();
            }

            var stringBuilder = new StringBuilder();
            // -1 is the no-feed-yet value, so the first cutting move in the track writes its F
            // word unless its own feed is -1.
            LastFeed = -1;
            int currentIndex = 0;

            InsertHeader(stringBuilder);
            IsoBuilderHeidenhainHelper.Add_ReadParameters(IsoBuilder, stringBuilder);
            // The last curve's line index is fixed before any motion, three past the current
            // index: if GetNcLineIndex returns 5, the curve gets 8.
            Curves.Last().LineIndex = GetNcLineIndex() + 3;

            currentIndex = ProfileWheelHelper.GoToPreRadiusCompensation(
                stringBuilder, Curves, currentIndex, GetNcLineIndex, DresserHelper);

            currentIndex = AddRadiusCorrection(stringBuilder, Curves, currentIndex);
            currentIndex = ProfileWheelHelper.GoAfterDiveIn(
                stringBuilder, Curves, currentIndex, GetNcLineIndex, DresserHelper);

            ChangeFromAbsoluteToRelative(stringBuilder);
            currentIndex = AddProfileTrackAndReturnLastCurveIndex(stringBuilder, currentIndex);
            ChangeFromRelativeToAbsolute(stringBuilder);

            currentIndex = ProfileWheelHelper.AddLiftUp(
                stringBuilder, Curves, currentIndex, GetNcLineIndex, DresserHelper);

            currentIndex = ProfileWheelHelper.GoToRadiusCompensation(
                stringBuilder, Curves, currentIndex, GetNcLineIndex, DresserHelper);

            // Its returned index is discarded, and the footer with the program name follows
            // directly.
            RemoveRadiusCorrection(stringBuilder, Curves, currentIndex);
            stringBuilder.Append(IsoBuilder.Footer(Settings.ProgramName));
            return stringBuilder.ToString();
        }

        private string CreateNcProgramWithoutRadiusCompensation()
        {
            var stringBuilder = new StringBuilder();
            LastFeed = -1;
            int currentIndex = 0;

            InsertHeader(stringBuilder);
            IsoBuilderHeidenhainHelper.Add_ReadParameters(IsoBuilder, stringBuilder);

            currentIndex = ProfileWheelHelper.AddSafetyTravel(
                stringBuilder, Curves, currentIndex, IsoBuilder, GetNcLineIndex);

            // In this path, the last curve's line index is taken right after safety travel, before
            // the dive-in and track blocks.
            Curves.Last().LineIndex = GetNcLineIndex();

            currentIndex = ProfileWheelHelper.GoAfterDiveIn(
                stringBuilder, Curves, currentIndex, GetNcLineIndex, DresserHelper);

            ChangeFromAbsoluteToRelative(stringBuilder);
            currentIndex = AddProfileTrackAndReturnLastCurveIndex(stringBuilder, currentIndex);
            ChangeFromRelativeToAbsolute(stringBuilder);

            currentIndex = ProfileWheelHelper.AddLiftUp(
                stringBuilder, Curves, currentIndex, GetNcLineIndex, DresserHelper);

            // The returned index is not kept, because nothing after this call reads the index.
            ProfileWheelHelper.GoToSafetyDiameter(stringBuilder, Curves, currentIndex, GetNcLineIndex, DresserHelper);

            stringBuilder.Append(IsoBuilder.Footer(Settings.ProgramName));
            return stringBuilder.ToString();
        }

        /// <summary>
        /// G41 or G42 is written whenever the curve at the index carries RadiusCompensation,
        /// regardless of IsRadiusCorrectionActive. DresserHelper then writes the rapid ZX move, and
        /// the curve is consumed. The flag is set so that RemoveRadiusCorrection emits G40.
        /// </summary>
        protected int AddRadiusCorrection(StringBuilder ncCode, List<INumericalControlCurve> curves, int currentIndex)
        {
            string GetCorrectRadiusCorrection()
            {
                // IsG41 decides the side from the curve and FromLeftToRight. The block started by
                // LineNumber above is finished by LineFeed here.
                return ProfileWheelHelper.IsG41(curves[currentIndex], ParsedSettings.FromLeftToRight)
                    ? IsoBuilder.G41().LineFeed()
                    : IsoBuilder.G42().LineFeed();
            }

            if (curves[currentIndex].Type.HasFlag(NcCurveType.RadiusCompensation))
            {
                IsoBuilder.LineNumber();

                ncCode.Append(GetCorrectRadiusCorrection());
                DresserHelper.Add_G00_ZX(curves, currentIndex, ncCode);
                curves[currentIndex].LineIndex = GetNcLineIndex();
                currentIndex++;
                IsRadiusCorrectionActive = true;
            }

            return currentIndex;
        }

        /// <summary>
        /// Writes G40 when compensation is active. If the curve at the index carries
        /// RadiusCompensation, DresserHelper writes a rapid move for it and the curve is consumed.
        /// The index must point at an existing curve.
        /// </summary>
        protected int RemoveRadiusCorrection(StringBuilder ncCode, List<INumericalControlCurve> curves, int currentIndex)
        {
            if (IsRadiusCorrectionActive)
            {
                ncCode.Append(IsoBuilder.LineNumber().G40().LineFeed());
                IsRadiusCorrectionActive = false;
            }

            if (curves[currentIndex].Type.HasFlag(NcCurveType.RadiusCompensation))
            {
                DresserHelper.Add_G00_ZX(curves, currentIndex, ncCode);
                curves[currentIndex].LineIndex = GetNcLineIndex();
                currentIndex++;
            }

            return currentIndex;
        }

        [ExcludedFromCodeAnalysis]
        public int AddProfileTrackAndReturnLastCurveIndex(StringBuilder ncCode, int currentIndex)
        {
            // Emits one block per consecutive ProfileTrack curve. Lines give G00 for
            // RapidCurvePath, otherwise G01, to the relative point when RelativeProgram is set.
            // Arcs give G02 when clockwise, else G03. The loop stops at the first curve without
            // ProfileTrack or at the list end and returns that index.
            while (currentIndex < Curves.Count && Curves[currentIndex].Type.HasFlag(NcCurveType.ProfileTrack))
            {
                INumericalControlCurve currentCurve = Curves[currentIndex];
                IsoBuilder.LineNumber();

                if (currentCurve is ContourLine)
                {
                    var point = ParsedSettings.RelativeProgram
                        ? IsoBuilderHelper.GetRelativePoint(currentCurve)
                        : currentCurve.EndPoint;

                    if (currentCurve.Type.HasFlag(NcCurveType.RapidCurvePath))
                    {
                        IsoBuilder.G00_ZX(point);
                    }
                    else
                    {
                        IsoBuilder.G01_ZX(point);
                    }
                }
                else
                {
                    if (currentCurve is ContourArc currentCurveArc)
                    {
                        if (currentCurveArc.RotationDirection == Direction.Clockwise)
                        {
                            IsoBuilder.G02_ZX(currentCurveArc, ParsedSettings.RelativeProgram);
                        }
                        else
                        {
                            IsoBuilder.G03_ZX(currentCurveArc, ParsedSettings.RelativeProgram);
                        }
                    }
                }

                // Feed is written only when it changes and the move is not rapid; LastFeed is
                // updated only for cutting moves.
                if (!currentCurve.Type.HasFlag(NcCurveType.RapidCurvePath))
                {
                    // Feeds are compared as numbers: cutting feeds of 200, 200 and 150 write F
                    // only on the first and third blocks.
                    if (LastFeed != currentCurve.Feed)
                    {
                        IsoBuilder.F(currentCurve.Feed);
                    }
                    LastFeed = currentCurve.Feed;
                }

                ncCode.Append(IsoBuilder.LineFeed());
                Curves[currentIndex].LineIndex = GetNcLineIndex();
                currentIndex++;
            }

            return currentIndex;
        }

        /// <summary>
        /// Writes the header with the program name, then M120 with 10, G90 and master-tool
        /// selection, each on a numbered line.
        /// </summary>
        protected virtual void InsertHeader(StringBuilder ncCode)
        {
            ncCode.Append(IsoBuilder.Header(Settings.ProgramName).LineFeed());
            ncCode.Append(IsoBuilder.LineNumber().M120(10).LineFeed());
            ncCode.Append(IsoBuilder.LineNumber().G90().LineFeed());
            DresserHelper.SetTool(ncCode, true);
        }

        /// <summary>
        /// G91 is written only when RelativeProgram is set, and it is paired with the G90 below
        /// around the profile track.
        /// </summary>
        protected void ChangeFromAbsoluteToRelative(StringBuilder ncCode)
        {
            if (ParsedSettings.RelativeProgram)
            {
                ncCode.Append(IsoBuilder.LineNumber().G91().LineFeed());
            }
        }

        protected void ChangeFromRelativeToAbsolute(StringBuilder ncCode)
        {
            if (ParsedSettings.RelativeProgram)
            {
                ncCode.Append(IsoBuilder.LineNumber().G90().LineFeed());
            }
        }
    }
}
