/*
 * Turns an ordered list of NC curves into Fanuc program text for a profile wheel. CreateNcProgram
 * threads one index through a fixed sequence: head, approach, compensation on, dive-in, profile
 * track, lift-up, compensation off, safety position and footer. Each step consumes the curves it
 * handles and returns where the next step starts, so reordering the steps misreads the list. When
 * no curve carries RadiusCompensation, a second path uses safety travel and a safety-diameter move
 * instead. LastFeed and IsRadiusCorrectionActive carry state between steps.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Enumeration;
using Nortabex.PostProcessor.Classes.Iso;
using Nortabex.PostProcessor.Classes.Iso.Fanuc;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.ProfileWheel
{
    public abstract class FanucProfileWheel : FanucProfileWheelBase
    {
        protected FanucProfileWheel(List<INumericalControlCurve> curves,
                                    ProgramSettingsProfileWheel programSettings,
                                    IsoBuilderFanucProfileWheel isoBuilder,
                                    IDresserHelper<IIsoBuilderFanucXZ> dresserHelper)
            : base(curves, programSettings, isoBuilder, dresserHelper)
        {
            // The hiding property below holds the same object as the base, typed as
            // ProgramSettingsProfileWheel so the derived settings are reachable without casts.
            ProgramSettings = programSettings;
            IsRadiusCorrectionActive = false;
        }

        protected bool IsRadiusCorrectionActive { get; set; }

        protected new ProgramSettingsProfileWheel ProgramSettings { get; }

        public override string CreateNcProgram()
        {
            // Any single flagged curve selects the compensated path. With none flagged, the
            // uncompensated variant builds the whole program.
            if (Curves.Count(x => x.Type.HasFlag(NcCurveType.RadiusCompensation)) == 0)
            {
                return CreateNcProgramWithoutRadiusCompensation();
            }

            var stringBuilder = new StringBuilder();
            // Sentinel value. A double formatted with "R" never yields "-1.0" (-1.0 gives "-1"),
            // so the first cutting move in the track always differs from it.
            LastFeed = "-1.0";
            int currentIndex = 0;

            AddProgramHead(stringBuilder);

            currentIndex = ProfileWheelHelper.GoToPreRadiusCompensation(
                stringBuilder, Curves, currentIndex, GetNcLineIndex, DresserHelper);

            // Consumes one curve only when the curve at the index carries RadiusCompensation;
            // otherwise the index comes back unchanged.
            currentIndex = AddRadiusCorrection(stringBuilder, Curves, currentIndex);
            currentIndex = ProfileWheelHelper.GoAfterDiveIn(
                stringBuilder, Curves, currentIndex, GetNcLineIndex, DresserHelper);

            // G91 and G90 are written only when RelativeProgram is set, and they bracket just the
            // profile track, so the approach and retract stay absolute.
            ChangeFromAbsoluteToRelative(stringBuilder);
            currentIndex = AddProfileTrackAndReturnLastCurveIndex(stringBuilder, currentIndex);
            ChangeFromRelativeToAbsolute(stringBuilder);

            currentIndex = ProfileWheelHelper.AddLiftUp(
                stringBuilder, Curves, currentIndex, GetNcLineIndex, DresserHelper);

            currentIndex = ProfileWheelHelper.GoToRadiusCompensation(
                stringBuilder, Curves, currentIndex, GetNcLineIndex, DresserHelper);

            // Its returned index is not used further. G40 is written only if compensation was
            // switched on earlier.
            RemoveRadiusCorrection(stringBuilder, Curves, currentIndex);
            DresserHelper.GoToSafetyPosition(stringBuilder);
            // The last curve takes the line index that is current after the safety-position
            // blocks.
            Curves.Last().LineIndex = GetNcLineIndex();

            InsertFooter(stringBuilder);
            return stringBuilder.ToString();
        }

        private string CreateNcProgramWithoutRadiusCompensation()
        {
            var stringBuilder = new StringBuilder();
            LastFeed = "-1.0";
            int currentIndex = 0;

            AddProgramHead(stringBuilder);

            currentIndex = ProfileWheelHelper.AddSafetyTravel(
                stringBuilder, Curves, currentIndex, IsoBuilder, GetNcLineIndex);

            currentIndex = ProfileWheelHelper.GoAfterDiveIn(
                stringBuilder, Curves, currentIndex, GetNcLineIndex, DresserHelper);

            ChangeFromAbsoluteToRelative(stringBuilder);
            currentIndex = AddProfileTrackAndReturnLastCurveIndex(stringBuilder, currentIndex);
            ChangeFromRelativeToAbsolute(stringBuilder);

            currentIndex = ProfileWheelHelper.AddLiftUp(
                stringBuilder, Curves, currentIndex, GetNcLineIndex, DresserHelper);

            currentIndex = ProfileWheelHelper.GoToSafetyDiameter(
                stringBuilder, Curves, currentIndex, GetNcLineIndex, DresserHelper);

            DresserHelper.GoToSafetyPosition(stringBuilder);

            // The last curve gets a line index here only when the steps above left curves
            // unconsumed; otherwise it keeps the index its own step assigned.
            if (currentIndex < Curves.Count)
            {
                Curves.Last().LineIndex = GetNcLineIndex();
            }

            InsertFooter(stringBuilder);
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Writes the header, then G90 through SetAbsolute (which also records absolute mode), then
        /// master-tool selection. Fanuc0i18i21iProfileWheel appends its G268 blocks after this.
        /// </summary>
        protected virtual void AddProgramHead(StringBuilder ncCode)
        {
            InsertHeader(ncCode);
            SetAbsolute(ncCode);
            DresserHelper.SetTool(ncCode, true);
        }

        /// <summary>
        /// Turns compensation on at the curve under the index if that curve carries
        /// RadiusCompensation. G41 or G42 is added only while IsRadiusCorrectionActive is false. A
        /// rapid ZX move then goes to the special program point when one exists, else to the
        /// curve's end point. The curve is consumed and the flag set, so a second call does not
        /// repeat G41/G42 and RemoveRadiusCorrection will emit G40.
        /// </summary>
        protected int AddRadiusCorrection(StringBuilder ncCode, List<INumericalControlCurve> curves, int currentIndex)
        {
            void AddG4142()
            {
                // IsG41 picks the side from the curve and the FromLeftToRight setting; any case
                // that is not G41 becomes G42.
                if (ProfileWheelHelper.IsG41(curves[currentIndex], ProgramSettings.FromLeftToRight))
                {
                    IsoBuilder.G41();
                }
                else
                {
                    IsoBuilder.G42();
                }
            }

            if (curves[currentIndex].Type.HasFlag(NcCurveType.RadiusCompensation))
            {
                if (!IsRadiusCorrectionActive)
                {
                    IsoBuilder.LineNumber();
                    AddG4142();
                }

                var specialPoint = IsoBuilderHelper.GetSpecialProgramPoint(curves, currentIndex);
                if (specialPoint != null)
                {
                    ncCode.Append(IsoBuilder.G00_ZX(specialPoint).LineFeed());
                }
                else
                {
                    ncCode.Append(IsoBuilder.LineNumber().G00_ZX(curves[currentIndex].EndPoint).LineFeed());
                }

                curves[currentIndex].LineIndex = GetNcLineIndex();
                currentIndex++;
                IsRadiusCorrectionActive = true;
            }

            return currentIndex;
        }

        public override void InsertHeader(StringBuilder ncCode)
        {
            ncCode.Append(IsoBuilder.Header().LineFeed());
            ncCode.Append(IsoBuilder.ProgramName(ProgramSettings.ProgramName).LineFeed());
        }

        /// <summary>
        /// Emits one block per consecutive ProfileTrack curve from the index. Lines become G00 for
        /// RapidCurvePath, otherwise G01, to the end point, or to the relative point when
        /// RelativeProgram is set. Arcs become G02 when clockwise, else G03. A curve that is
        /// neither adds no motion word. The loop stops at the first curve without ProfileTrack or
        /// at the list end and returns that index.
        /// </summary>
        public int AddProfileTrackAndReturnLastCurveIndex(StringBuilder ncCode, int currentIndex)
        {
            while (currentIndex < Curves.Count && Curves[currentIndex].Type.HasFlag(NcCurveType.ProfileTrack))
            {
                INumericalControlCurve currentCurve = Curves[currentIndex];
                IsoBuilder.LineNumber();

                if (currentCurve is ContourLine)
                {
                    var point = ProgramSettings.RelativeProgram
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
                            IsoBuilder.G02_ZX(currentCurveArc, ProgramSettings.RelativeProgram);
                        }
                        else
                        {
                            IsoBuilder.G03_ZX(currentCurveArc, ProgramSettings.RelativeProgram);
                        }
                    }
                }

                // Feeds are compared as round-trip text. For cutting feeds of 200, 200 and 150,
                // SetFeed runs for the first and third only. Rapid moves never call SetFeed.
                if (LastFeed != currentCurve.Feed.ToString("R"))
                {
                    if (!currentCurve.Type.HasFlag(NcCurveType.RapidCurvePath))
                    {
                        DresserHelper.SetFeed(currentCurve);
                    }
                }

                ncCode.Append(IsoBuilder.LineFeed());
                Curves[currentIndex].LineIndex = GetNcLineIndex();
                // LastFeed is updated only for cutting moves, since rapid moves write no F.
                if (!currentCurve.Type.HasFlag(NcCurveType.RapidCurvePath))
                {
                    LastFeed = Curves[currentIndex].Feed.ToString("R");
                }
                currentIndex++;
            }

            return currentIndex;
        }

        /// <summary>
        /// Writes G40 if compensation is active. Then, when a curve remains and carries
        /// RadiusCompensation, it writes a rapid ZX move to that curve's SpecialEndPoint if
        /// GetSpecialProgramPoint finds a point, else to its EndPoint, and consumes the curve.
        /// </summary>
        protected int RemoveRadiusCorrection(StringBuilder ncCode, List<INumericalControlCurve> curves, int currentIndex)
        {
            if (IsRadiusCorrectionActive)
            {
                ncCode.Append(IsoBuilder.LineNumber().G40().LineFeed());
                IsRadiusCorrectionActive = false;
            }

            if (currentIndex < curves.Count && curves[currentIndex].Type.HasFlag(NcCurveType.RadiusCompensation))
            {
                var specialPoint = IsoBuilderHelper.GetSpecialProgramPoint(curves, currentIndex);
                if (specialPoint != null)
                {
                    ncCode.Append(
                        IsoBuilder.LineNumber().G00_ZX(curves[currentIndex].SpecialEndPoint).LineFeed());
                }
                else
                {
                    ncCode.Append(IsoBuilder.LineNumber().G00_ZX(curves[currentIndex].EndPoint).LineFeed());
                }

                curves[currentIndex].LineIndex = GetNcLineIndex();
                currentIndex++;
            }

            return currentIndex;
        }

        protected void ChangeFromAbsoluteToRelative(StringBuilder ncCode)
        {
            if (ProgramSettings.RelativeProgram)
            {
                ncCode.Append(IsoBuilder.LineNumber().G91().LineFeed());
            }
        }

        protected void ChangeFromRelativeToAbsolute(StringBuilder ncCode)
        {
            if (ProgramSettings.RelativeProgram)
            {
                ncCode.Append(IsoBuilder.LineNumber().G90().LineFeed());
            }
        }

        /// <summary>
        /// Writes M99 on a numbered line, then the builder's footer text.
        /// </summary>
        protected override void InsertFooter(StringBuilder ncCode)
        {
            ncCode.Append(IsoBuilder.LineNumber().M99().LineFeed());
            ncCode.Append(IsoBuilder.Footer());
        }
    }
}
