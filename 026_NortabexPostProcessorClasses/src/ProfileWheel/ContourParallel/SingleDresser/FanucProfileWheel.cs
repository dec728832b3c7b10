/*
 * Generates a Fanuc-style dressing program as text from an ordered curve list, using one of two
 * fixed sequences depending on whether any curve is flagged for radius correction. Both sequences
 * pass a single currentIndex through the helper calls: each step receives the index of the next
 * unconsumed curve and returns where the following step starts. The profile track is wrapped in
 * G91/G90 when a relative program is requested. IsRadiusCorrectionActive links the G41/G42 written
 * on entry to the G40 written on exit, and the methods here store in each curve's LineIndex the NC
 * line written for it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.PostProcessor.Classes.Iso;
using Nortabex.PostProcessor.Classes.Iso.Fanuc;
using Nortabex.PostProcessor.Classes.ProfileWheel.Helper;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.ProfileWheel.ContourParallel.SingleDresser
{
    public abstract class FanucProfileWheel : FanucProfileWheelBase
    {
        protected FanucProfileWheel(List<INumericalControlCurve> curves, ProgramSettingsProfileWheel programSettings, IsoBuilderFanucProfileWheel isoBuilder, IDresserHelper<IIsoBuilderFanucXZ> dresserHelper) : base(curves, programSettings, isoBuilder, dresserHelper)
        {
            ProgramSettings = programSettings;
            IsRadiusCorrectionActive = false;
        }

        /// <summary>
        /// Set when AddRadiusCorrection writes G41/G42 and cleared when RemoveRadiusCorrection
        /// writes G40, so G40 is emitted only after a correction was switched on.
        /// </summary>
        protected bool IsRadiusCorrectionActive { get; set; }
        /// <summary>
        /// Hides the base property with the wheel-specific settings type; the constructor passes
        /// the same object to the base, so both properties refer to one instance.
        /// </summary>
        protected new ProgramSettingsProfileWheel ProgramSettings { get; }

        public override string CreateNcProgram()
        {
            // With no curve flagged RadiusCorrection the program takes the simpler sequence, with
            // safety travel in place of the G41/G42 entry and G40 exit.
            if (Curves.Count(x => x.NcType.HasFlag(NcCurveType.RadiusCorrection)) == 0)
                return CreateNcProgramWithoutRadiusCompensation();

            var ncCode = new StringBuilder();
            // Sentinel for the feed check in the profile track: Feed.ToString("R") never produces
            // "-1.0" (a feed of -1 formats as "-1"), so the first cutting move always writes its
            // feed.
            LastFeed = "-1.0";
            var currentIndex = 0;

            AddProgramHead(ncCode);
            // The calls below run in program order: approach, correction on, dive-in, profile,
            // lift-up, return to the correction curve, correction off, safety position; each
            // starts at the index the previous one returned.
            currentIndex = ProfileWheelHelper.GoToPreRadiusCompensation(ncCode, Curves, currentIndex, GetNcLineIndex, DresserHelper);
            currentIndex = AddRadiusCorrection(ncCode, Curves, currentIndex);
            currentIndex = ProfileWheelHelper.GoAfterDiveIn(ncCode, Curves, currentIndex, GetNcLineIndex, DresserHelper);
            // Only the profile track is written in relative coordinates; the G90 right after it
            // restores absolute mode for the remaining moves.
            ChangeFromAbsoluteToRelative(ncCode);
            currentIndex = AddProfileTrackAndReturnLastCurveIndex(ncCode, currentIndex);
            ChangeFromRelativeToAbsolute(ncCode);
            currentIndex = ProfileWheelHelper.AddLiftUp(ncCode, Curves, currentIndex, GetNcLineIndex, DresserHelper);
            currentIndex = ProfileWheelHelper.GoToRadiusCompensation(ncCode, Curves, currentIndex, GetNcLineIndex, DresserHelper);
            RemoveRadiusCorrection(ncCode, Curves, currentIndex);
            DresserHelper.GoToSafetyPosition(ncCode);

            // The last curve is tagged with the line counter as it stands after the safety move.
            Curves.Last().LineIndex = GetNcLineIndex();
            InsertFooter(ncCode);
            return ncCode.ToString();
        }

        private string CreateNcProgramWithoutRadiusCompensation()
        {
            var ncCode = new StringBuilder();
            LastFeed = "-1.0";
            var currentIndex = 0;

            AddProgramHead(ncCode);
            currentIndex = ProfileWheelHelper.AddSafetyTravel(ncCode, Curves, currentIndex, IsoBuilder, GetNcLineIndex);
            currentIndex = ProfileWheelHelper.GoAfterDiveIn(ncCode, Curves, currentIndex, GetNcLineIndex, DresserHelper);
            ChangeFromAbsoluteToRelative(ncCode);
            currentIndex = AddProfileTrackAndReturnLastCurveIndex(ncCode, currentIndex);
            ChangeFromRelativeToAbsolute(ncCode);
            currentIndex = ProfileWheelHelper.AddLiftUp(ncCode, Curves, currentIndex, GetNcLineIndex, DresserHelper);
            currentIndex = ProfileWheelHelper.GoToSafetyDiameter(ncCode, Curves, currentIndex, GetNcLineIndex, DresserHelper);
            DresserHelper.GoToSafetyPosition(ncCode);

            // When the steps have consumed every curve (currentIndex equals Count), the last
            // curve's LineIndex is left as it is.
            if (currentIndex < Curves.Count)
                Curves.Last().LineIndex = GetNcLineIndex();
            InsertFooter(ncCode);
            return ncCode.ToString();
        }

        protected virtual void AddProgramHead(StringBuilder ncCode)
        {
            // Header first, then an explicit G90 through SetAbsolute so the program starts in
            // absolute mode, then selection of the master tool (true).
            InsertHeader(ncCode);
            SetAbsolute(ncCode);
            DresserHelper.SetTool(ncCode, true);
        }

        /// <summary>
        /// Writes one rapid block that switches on cutter compensation for the curve at
        /// currentIndex if it is flagged RadiusCorrection, consuming that curve; otherwise writes
        /// nothing and returns the index unchanged.
        /// </summary>
        protected virtual int AddRadiusCorrection(StringBuilder ncCode, List<INumericalControlCurve> curves, int currentIndex)
        {
            string GetZX()
            {
                // A special program point for this index, when one exists, takes precedence over
                // the curve's end point.
                var segmentPoint = IsoBuilderHelper.GetSpecialProgramPoint(curves, currentIndex);
                if (segmentPoint != null)
                    return IsoBuilder.Z(segmentPoint).X(segmentPoint).LineFeed();
                // Curve coordinates map to machine axes with X as Z and Y as X: an end point (10,
                // 5) becomes Z10 X5.
                var point = curves[currentIndex].EndPoint;
                return IsoBuilder.Z(point.X).X(point.Y).LineFeed();
            }


            if (curves[currentIndex].NcType.HasFlag(NcCurveType.RadiusCorrection))
            {
                ncCode.Append(IsoBuilder.LineNumber().G00());
                // The helper decides between G41 and G42 from the curve and the settings; the axis
                // words follow in the same G00 block.
                var isG41 = ProfileWheelHelper.IsG41(curves[currentIndex], ProgramSettings);
                ncCode.Append(isG41 ? IsoBuilder.G41() : IsoBuilder.G42());
                ncCode.Append(GetZX());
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

        public int AddProfileTrackAndReturnLastCurveIndex(StringBuilder ncCode, int currentIndex)
        {
            // Consumes consecutive Profile-flagged curves and stops at the first curve without the
            // flag or at the end of the list; if the curve at currentIndex lacks the flag, nothing
            // is written.
            while (currentIndex < Curves.Count && Curves[currentIndex].NcType.HasFlag(NcCurveType.Profile))
            {
                INumericalControlCurve contourCurve = Curves[currentIndex];
                // Return values of these builder calls are discarded; the block reaches ncCode
                // only through the LineFeed() string appended after the feed check.
                IsoBuilder.LineNumber();

                switch (contourCurve)
                {
                    case ContourLine _:
                        // In relative mode a line is written as its displacement from
                        // GetRelativePoint; arcs get the same choice through the flag passed to
                        // G02_ZX/G03_ZX.
                        var segment = ProgramSettings.RelativeProgram ? IsoBuilderHelper.GetRelativePoint(contourCurve) : contourCurve.EndPoint;
                        if (contourCurve.NcType.HasFlag(NcCurveType.NoFeed))
                            IsoBuilder.G00_ZX(segment);
                        else
                            IsoBuilder.G01_ZX(segment);
                        break;
                    // Clockwise arcs become G02 and every other arc G03; a curve that is neither
                    // line nor arc still gets a numbered block and a LineIndex, but no motion
                    // word.
                    case ContourArc arcCurve when arcCurve.RotationDirection == Direction.ClockWise:
                        IsoBuilder.G02_ZX(arcCurve, ProgramSettings.RelativeProgram);
                        break;
                    case ContourArc arcCurve:
                        IsoBuilder.G03_ZX(arcCurve, ProgramSettings.RelativeProgram);
                        break;
                }

                // A feed is written only when it changes, and never on rapid moves; LastFeed is
                // updated only for cutting moves.
                if (!contourCurve.NcType.HasFlag(NcCurveType.NoFeed))
                {
                    // Example: cutting feeds 200, 200, 150 produce a feed on the first and third
                    // cutting blocks only; a rapid in between leaves LastFeed untouched.
                    if (LastFeed != contourCurve.Feed.ToString("R"))
                        DresserHelper.SetFeed(contourCurve);
                    LastFeed = contourCurve.Feed.ToString("R");
                }

                ncCode.Append(IsoBuilder.LineFeed());
                Curves[currentIndex].LineIndex = GetNcLineIndex();
                currentIndex++;
            }
            return currentIndex;
        }

        protected int RemoveRadiusCorrection(StringBuilder ncCode, List<INumericalControlCurve> curves, int currentIndex)
        {
            if (IsRadiusCorrectionActive)
            {
                // Clearing the flag makes a second call write no further G40.
                ncCode.Append(IsoBuilder.LineNumber().G40().LineFeed());
                IsRadiusCorrectionActive = false;
            }

            // The curve after the G40 is consumed only if it is flagged RadiusCorrection; its
            // rapid targets SpecialEndPoint when a special program point exists for that index,
            // otherwise EndPoint.
            if (currentIndex < curves.Count && curves[currentIndex].NcType.HasFlag(NcCurveType.RadiusCorrection))
            {
                var segmentPoint = IsoBuilderHelper.GetSpecialProgramPoint(curves, currentIndex);
                ncCode.Append(segmentPoint != null
                    ? IsoBuilder.LineNumber().G00_ZX(curves[currentIndex].SpecialEndPoint).LineFeed()
                    : IsoBuilder.LineNumber().G00_ZX(curves[currentIndex].EndPoint).LineFeed());
                curves[currentIndex].LineIndex = GetNcLineIndex();
                currentIndex++;
            }
            return currentIndex;
        }

        protected void ChangeFromAbsoluteToRelative(StringBuilder ncCode)
        {
            // G91 and G90 are emitted only for relative programs; absolute programs get no mode
            // change around the profile.
            if (ProgramSettings.RelativeProgram)
                ncCode.Append(IsoBuilder.LineNumber().G91().LineFeed());
        }

        protected void ChangeFromRelativeToAbsolute(StringBuilder ncCode)
        {
            if (ProgramSettings.RelativeProgram)
                ncCode.Append(IsoBuilder.LineNumber().G90().LineFeed());
        }

        protected override void InsertFooter(StringBuilder ncCode)
        {
            // M99 is written as a numbered block before the builder's footer text.
            ncCode.Append(IsoBuilder.LineNumber().M99().LineFeed());
            ncCode.Append(IsoBuilder.Footer());
        }
    }
}
