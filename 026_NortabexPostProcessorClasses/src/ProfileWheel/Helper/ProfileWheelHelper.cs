/*
 * Turns runs of INumericalControlCurve entries into NC blocks for profile-wheel dressing. Each
 * index-returning method starts at currentIndex and writes blocks for the consecutive curves whose
 * NcType flags fit its stage: safety, G0 approach, dive-in, lift-up or tool change. After a
 * curve's block is appended, the method stores getNcLineIndex() in that curve's LineIndex and
 * returns the first index it did not consume, so callers chain these calls by passing each result
 * to the next. A curve's X goes into the Z word and its Y into the X word. IsG41 picks the
 * compensation side for Fanuc0i18i21iProfileWheel.AddRadiusCorrection.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.ProfileWheel.Helper
{
    [ExcludedFromCodeAnalysis]
    public static class ProfileWheelHelper
    {
        /// <summary>
        ///     function for giving all safety positions inside a drawing in the NC-Code
        /// </summary>
        public static int CreateSafetyTracksAndReturnLastCurveIndex<T>(StringBuilder ncCode, List<INumericalControlCurve> curves,
                                                                       int currentIndex, Func<int> getNcLineIndex,
                                                                       IDresserHelper<T> dresserHelper)
            where T : IIsoBuilderXZ<T>
        {
            // all safety tracks of a program
            while (currentIndex < curves.Count && curves[currentIndex].NcType.HasFlag(NcCurveType.Safety)
                                               && !curves[currentIndex].NcType.HasFlag(NcCurveType.RadiusCorrection))
            {
                // A horizontal safety curve needs only a Z move and a vertical one only an X move;
                // any other curve gets a combined ZX rapid move. The loop stops at the end of the
                // list, at a curve without Safety, or at a radius-correction curve, which is left
                // for the caller.
                if (PostProcessorHelper.IsCurveHorizontal(curves[currentIndex]))
                {
                    dresserHelper.Add_G00_Z(curves, currentIndex, ncCode);
                }
                else if (PostProcessorHelper.IsCurveVertical(curves[currentIndex]))
                {
                    dresserHelper.Add_G00_X(curves, currentIndex, ncCode);
                }
                else
                {
                    dresserHelper.Add_G00_ZX(curves, currentIndex, ncCode);
                }

                curves[currentIndex].LineIndex = getNcLineIndex();
                currentIndex++;
            }

            return currentIndex;
        }

        /// <summary>
        /// Picks the cutter compensation side. A radius-correction curve takes FromLeftToRight as
        /// it is, and any other curve takes its inverse; a DressingDirection other than Downwards
        /// then inverts the result. For example, a radius-correction curve with FromLeftToRight
        /// true gives G41 when dressing Downwards and G42 otherwise.
        /// </summary>
        public static bool IsG41(INumericalControlCurve currentCurve, ProgramSettingsProfileWheel settings)
        {
            // FromLeftToRight: direction of movement, TRUE: for positive X-values, FALSE: for negative X-values
            bool isG41;
            if (currentCurve.NcType.HasFlag(NcCurveType.RadiusCorrection))
            {
                isG41 = settings.FromLeftToRight;
            }
            else
            {
                isG41 = !settings.FromLeftToRight;
            }

            // DressingDirection: Negative: Diameter of tool is larger than wheel
            // Positive: Diameter of tool is smaller than wheel
            return settings.DressingDirection == DressingDirection.Downwards ? isG41 : !isG41;
        }

        /// <summary>
        /// Emits every safety curve before the radius-correction curve as a ZX rapid move. The loop
        /// reads curves[currentIndex] without checking the count, so the list must hold a
        /// non-safety or radius-correction curve after that run.
        /// </summary>
        public static int GoToPreRadiusCompensation<T>(StringBuilder ncCode, List<INumericalControlCurve> curves,
                                                       int currentIndex, Func<int> getNcLineIndex,
                                                       IDresserHelper<T> dresserHelper)
            where T : IIsoBuilderXZ<T>
        {
            bool dressingHasSecurityTrack = false;

            while (!curves[currentIndex].NcType.HasFlag(NcCurveType.RadiusCorrection)
                   && curves[currentIndex].NcType.HasFlag(NcCurveType.Safety))
            {
                dressingHasSecurityTrack = true;

                dresserHelper.Add_G00_ZX(curves, currentIndex, ncCode);

                curves[currentIndex].LineIndex = getNcLineIndex();
                currentIndex += 1;
            }

            // The approach move is written only when no safety track came first, because a safety
            // run has already moved the tool. It goes to SpecialStartPoint when one is set,
            // otherwise to StartPoint, and it does not consume the radius-correction curve: the
            // returned index still points at that curve.
            if (!dressingHasSecurityTrack && curves[currentIndex].NcType.HasFlag(NcCurveType.RadiusCorrection))
            {
                if (curves[currentIndex].SpecialStartPoint != null)
                {
                    dresserHelper.Add_G00_ZX(curves[currentIndex].SpecialStartPoint, ncCode);
                }
                else
                {
                    // This builder call is appended to ncCode here, like the append-based
                    // calls in the other steps.
                    ncCode.Append(dresserHelper.IsoBuilder.LineNumber().G00_ZX(curves[currentIndex].StartPoint).LineFeed());
                }
            }

            return currentIndex;
        }

        /// <summary>
        /// Writes the rapid G0 curves that follow the dive-in, each to its end point, then at most
        /// one DiveIn curve as a G01 feed move. Neither read checks the count, so a curve must
        /// follow the G0 run.
        /// </summary>
        public static int GoAfterDiveIn<T>(StringBuilder ncCode, List<INumericalControlCurve> curves, int currentIndex, Func<int> getNcLineIndex, IDresserHelper<T> dresserHelper) where T : IIsoBuilderXZ<T>
        {
            // after dive-in:
            while (curves[currentIndex].NcType.HasFlag(NcCurveType.G0))
            {
                ncCode.Append(dresserHelper.IsoBuilder.LineNumber().G00_ZX(curves[currentIndex].EndPoint).LineFeed());
                curves[currentIndex].LineIndex = getNcLineIndex();
                currentIndex++;
            }

            if (curves[currentIndex].NcType.HasFlag(NcCurveType.DiveIn))
            {
                dresserHelper.IsoBuilder.LineNumber().G01_ZX(curves[currentIndex].EndPoint);
                // SetFeed runs before LineFeed so that any feed word it adds goes into the same
                // block as the G01 move.
                dresserHelper.SetFeed(curves[currentIndex]);

                ncCode.Append(dresserHelper.IsoBuilder.LineFeed());
                curves[currentIndex].LineIndex = getNcLineIndex();
                currentIndex++;
            }

            return currentIndex;
        }

        /// <summary>
        /// Writes the dive-in curves as feed moves; F is written only when the feed differs from
        /// lastFeed. Returns the next index and the feed left active.
        /// </summary>
        public static (int, double) AddDiveIn<T>(StringBuilder ncCode, List<INumericalControlCurve> curves, int currentIndex,
                                                 IIsoBuilderXZ<T> isoBuilder, Func<int> getNcLineIndex, double lastFeed = -1)
            where T : IIsoBuilderXZ<T>
        {
            // Keeps the feed modal. For example, with feeds 100, 100 and 50 and the default
            // lastFeed of -1, F100 goes on the first block, none on the second and F50 on the
            // third, and the method returns (index after them, 50). Feeds are compared exactly,
            // with no tolerance.
            while (currentIndex < curves.Count && curves[currentIndex].NcType.HasFlag(NcCurveType.DiveIn))
            {
                isoBuilder.LineNumber().G01_ZX(curves[currentIndex].EndPoint);
                if (curves[currentIndex].Feed != lastFeed)
                    isoBuilder.F(curves[currentIndex].Feed);
                ncCode.Append(isoBuilder.LineFeed());
                lastFeed = curves[currentIndex].Feed;
                curves[currentIndex].LineIndex = getNcLineIndex();
                currentIndex++;
            }

            return (currentIndex, lastFeed);
        }

        /// <summary>
        /// Consumes at most one LiftUp curve, as a G01 feed move to its end point, and sets the
        /// feed through the dresser helper. Any other curve leaves the index unchanged.
        /// </summary>
        public static int AddLiftUp<T>(StringBuilder ncCode, List<INumericalControlCurve> curves, int currentIndex, Func<int> getNcLineIndex, IDresserHelper<T> dresserHelper) where T : IIsoBuilderXZ<T>
        {
            if (currentIndex < curves.Count && curves[currentIndex].NcType.HasFlag(NcCurveType.LiftUp))
            {
                dresserHelper.IsoBuilder.LineNumber().G01_ZX(curves[currentIndex].EndPoint);
                dresserHelper.SetFeed(curves[currentIndex]);

                ncCode.Append(dresserHelper.IsoBuilder.LineFeed());
                curves[currentIndex].LineIndex = getNcLineIndex();
                currentIndex++;
            }

            return currentIndex;
        }

        public static int AddLiftUpG0<T>(StringBuilder ncCode, List<INumericalControlCurve> curves, int currentIndex, Func<int> getNcLineIndex, IDresserHelper<T> dresserHelper) where T : IIsoBuilderXZ<T>
        {
            if (currentIndex < curves.Count && curves[currentIndex].NcType.HasFlag(NcCurveType.LiftUp))
            {
                // Lifts with a rapid X-only move, where the X word takes the curve's end Y; Z
                // stays where it is.
                dresserHelper.IsoBuilder.LineNumber().G00().X(curves[currentIndex].EndPoint.Y);
                dresserHelper.SetFeed(curves[currentIndex]);

                ncCode.Append(dresserHelper.IsoBuilder.LineFeed());
                curves[currentIndex].LineIndex = getNcLineIndex();
                currentIndex++;
            }

            return currentIndex;
        }

        /// <summary>
        /// Moves rapidly through G0 curves until the end of the list, a radius-correction curve or
        /// a tool-change safety curve. Those curves are left for the compensation and tool-change
        /// steps.
        /// </summary>
        public static int GoToRadiusCompensation<T>(StringBuilder ncCode, List<INumericalControlCurve> curves,
                                                    int currentIndex, Func<int> getNcLineIndex,
                                                    IDresserHelper<T> dresserHelper)
            where T : IIsoBuilderXZ<T>
        {
            while (currentIndex < curves.Count && curves[currentIndex].NcType.HasFlag(NcCurveType.G0)
                                               && !curves[currentIndex].NcType.HasFlag(NcCurveType.RadiusCorrection) 
                                               && !curves[currentIndex].NcType.HasFlag(NcCurveType.ToolChangeSafetyHorizontal)
                                               && !curves[currentIndex].NcType.HasFlag(NcCurveType.ToolChangeSafetyVertical))
            {
                dresserHelper.Add_G00_ZX(curves, currentIndex, ncCode);
                curves[currentIndex].LineIndex = getNcLineIndex();
                currentIndex++;
            }

            return currentIndex;
        }

        public static int AddSafetyTravel<T>(StringBuilder ncCode, List<INumericalControlCurve> curves,
                                             int currentIndex, IIsoBuilderXZ<T> isoBuilder, Func<int> getNcLineIndex)
            where T : IIsoBuilderXZ<T>
        {
            // Reads curves[currentIndex] with no count check. A G0 curve always gets a Z-only
            // rapid block, but the curve is consumed and its LineIndex set only when its X changes
            // by more than 1e-08. Otherwise the index stays put, and the caller sees the same
            // curve again.
            if (curves[currentIndex].NcType.HasFlag(NcCurveType.G0))
            {
                ncCode.Append(isoBuilder.LineNumber().G00().Z(curves[currentIndex].EndPoint.X).LineFeed());
                if (Math.Abs(curves[currentIndex].EndPoint.X - curves[currentIndex].StartPoint.X) > 1e-08)
                {
                    curves[currentIndex].LineIndex = getNcLineIndex();
                    currentIndex++;
                }
            }

            return currentIndex;
        }

        /// <summary>
        /// Consumes the current curve whatever its type and replaces its geometry with the dresser
        /// helper's move to the safety diameter. The curve must exist, because the index is not
        /// checked.
        /// </summary>
        public static int GoToSafetyDiameter<T>(StringBuilder ncCode, List<INumericalControlCurve> curves,
                                                int currentIndex, Func<int> getNcLineIndex, IDresserHelper<T> dresserHelper)
            where T : IIsoBuilderXZ<T>
        {
            dresserHelper.G0ToSafetyDiameter(ncCode);
            curves[currentIndex].LineIndex = getNcLineIndex();
            currentIndex++;
            return currentIndex;
        }

        public static int CreateLiftUpTrack<T>(StringBuilder ncCode, List<INumericalControlCurve> curves,
                                               int currentIndex, Func<int> getNcLineIndex, IDresserHelper<T> dresserHelper)
            where T : IIsoBuilderXZ<T>
        {
            // Every LiftUp curve in the run emits the same move to the safety diameter. The
            // curves' own end points are not used.
            while (currentIndex < curves.Count && curves[currentIndex].NcType.HasFlag(NcCurveType.LiftUp))
            {
                dresserHelper.G0ToSafetyDiameter(ncCode);
                curves[currentIndex].LineIndex = getNcLineIndex();
                currentIndex++;
            }

            return currentIndex;
        }

        public static int AddReturnSafetyTrack<T>(StringBuilder ncCode, List<INumericalControlCurve> curves,
                                                              int currentIndex, Func<int> getNcLineIndex,
                                                              IDresserHelper<T> dresserHelper)
            where T : IIsoBuilderXZ<T>
        {
            // Continues only while Safety curves change X, which is the Z word, by more than
            // 1e-07. A safety curve with equal start and end X, for example 10 to 10, ends the run
            // and is left for the caller.
            while (currentIndex < curves.Count && curves[currentIndex].NcType.HasFlag(NcCurveType.Safety)
                                               && Math.Abs(curves[currentIndex].StartPoint.X -
                                                           curves[currentIndex].EndPoint.X) > 1e-07)
            {
                // A horizontal tool-change safety curve becomes a plain Z rapid move to its end X.
                // Every other curve in the run goes through G0ToSafetyEdgePosition.
                if (curves[currentIndex].NcType.HasFlag(NcCurveType.ToolChangeSafetyHorizontal))
                {
                    ncCode.Append(dresserHelper.IsoBuilder.LineNumber().G00().Z(curves[currentIndex].EndPoint.X).LineFeed());

                    curves[currentIndex].LineIndex = getNcLineIndex();
                    currentIndex++;
                }
                else
                {
                    dresserHelper.G0ToSafetyEdgePosition(curves[currentIndex], ncCode);
                    curves[currentIndex].LineIndex = getNcLineIndex();
                    currentIndex++;
                }
            }

            return currentIndex;
        }

        public static int AddToolChangeTrack<T>(StringBuilder ncCode, List<INumericalControlCurve> curves,
                                                int currentIndex, Func<int> getNcLineIndex, IDresserHelper<T> dresserHelper)
            where T : IIsoBuilderXZ<T>
        {
            // The count check comes first, so the loop ends cleanly at the end of the list. It
            // also ends at the first curve that has neither tool-change flag.
            bool IsCorrectChangeTrack() => currentIndex < curves.Count
                                           && (curves[currentIndex].NcType.HasFlag(NcCurveType.ToolChangeSafetyHorizontal) ||
                                               curves[currentIndex].NcType.HasFlag(NcCurveType.ToolChangeSafetyVertical));

            while (IsCorrectChangeTrack())
            {
                // The horizontal flag is tested first, so a curve carrying both flags is treated
                // as horizontal. Each branch consumes exactly one curve, so the loop always
                // advances.
                currentIndex = curves[currentIndex].NcType.HasFlag(NcCurveType.ToolChangeSafetyHorizontal)
                                   ? AddHorizontalSafetyLine(ncCode, curves, currentIndex, getNcLineIndex, dresserHelper)
                                   : AddVerticalSafetyLine(ncCode, curves, currentIndex, getNcLineIndex, dresserHelper);
            }

            return currentIndex;
        }

        private static int AddHorizontalSafetyLine<T>(StringBuilder ncCode, List<INumericalControlCurve> curves,
                                                      int currentIndex, Func<int> getNcLineIndex, IDresserHelper<T> dresserHelper)
            where T : IIsoBuilderXZ<T>
        {
            // The horizontal leg is handed to G0ToSafetyEdgePosition together with the curve.
            dresserHelper.G0ToSafetyEdgePosition(curves[currentIndex], ncCode);
            curves[currentIndex].LineIndex = getNcLineIndex();
            currentIndex++;
            return currentIndex;
        }

        private static int AddVerticalSafetyLine<T>(StringBuilder ncCode, List<INumericalControlCurve> curves, int currentIndex,
                                                    Func<int> getNcLineIndex, IDresserHelper<T> dresserHelper)
            where T : IIsoBuilderXZ<T>
        {
            // The vertical leg ignores the curve's geometry and always goes to the safety
            // diameter.
            dresserHelper.G0ToSafetyDiameter(ncCode);
            curves[currentIndex].LineIndex = getNcLineIndex();
            currentIndex++;
            return currentIndex;
        }
    }
}
