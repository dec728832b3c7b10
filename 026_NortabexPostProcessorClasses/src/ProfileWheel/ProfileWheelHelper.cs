using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Nortabex.BLACKCAMSolution.Common.TransformationTool.LanguageService;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Enumeration;
using Nortabex.Localization;
using Nortabex.PostProcessor.Classes.Diagnostics.EventArgs;
using Nortabex.PostProcessor.Interfaces;
using Nortabex.Annotations;

namespace Nortabex.PostProcessor.Classes.ProfileWheel
{
    /// <summary>
    /// Every helper takes the running curve index and returns the next unconsumed one, so the calls
    /// can be chained phase after phase over one ordered list. A curve is consumed only when its
    /// flags match the phase, and each consumed curve gets the NC line number written for it.
    /// </summary>
    [ExcludedFromCodeAnalysis]
    public static class ProfileWheelHelper
    {
        /// <summary>
        /// Create safety tracks for wheel profile, return index of last curve
        /// </summary>
        /// <typeparam name="T">Type of IsoBuilderXZ</typeparam>
        /// <param name="ncCode">NC Code StringBuilder</param>
        /// <param name="curves">List of all NC curves</param>
        /// <param name="currentIndex">Starting curve index</param>
        /// <param name="getNcLineIndex">Function to get NC line index for given Curve</param>
        /// <param name="dresserHelper">Helper for DSHL milling</param>
        /// <returns>current index++ / index of last generated NC curve</returns>
        public static int CreateSafetyTracksAndReturnLastCurveIndex<T>(
            StringBuilder ncCode,
            List<INumericalControlCurve> curves,
            int currentIndex,
            Func<int> getNcLineIndex,
            IDresserHelper<T> dresserHelper)
            where T : IIsoBuilderXZ<T>
        {
            // Safety moves are consumed until the first entry point; a curve that is both a safety
            // move and a first entry point is left for the entry phase. An empty list or an index
            // at the end returns the index unchanged.
            while (currentIndex < curves.Count && curves[currentIndex].Type.HasFlag(NcCurveType.CurveSafetyMove) &&
                   !curves[currentIndex].Type.HasFlag(NcCurveType.FirstEntryPoint))
            {
                // Horizontal curves only need a Z move and vertical ones only an X move; anything
                // else is sent as a combined ZX rapid.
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

                // The line index is read after the move is appended, so it refers to the line just
                // written for this curve.
                curves[currentIndex].LineIndex = getNcLineIndex();
                currentIndex++;
            }

            return currentIndex;
        }

        /// <summary>
        /// Checks if the current type (from the curve) has the information for g41 or g42
        /// </summary>
        /// <param name="currentCurve">current NC curve</param>
        /// <param name="fromLeftToRight">type of g41 or 42</param>
        /// <returns>true if the post g41/g42 flag of the curve matches <paramref name="fromLeftToRight"/></returns>
        public static bool IsG41(INumericalControlCurve currentCurve, bool fromLeftToRight) => currentCurve.Type.HasFlag(NcCurveType.PostG41G42Dresser) == fromLeftToRight;

        /// <summary>
        /// Create track to g41/g42 if necessary and return index of last curve
        /// </summary>
        /// <typeparam name="T">Type of IsoBuilderXZ</typeparam>
        /// <param name="ncCode">NC Code StringBuilder</param>
        /// <param name="curves">List of all NC curves</param>
        /// <param name="currentIndex">Starting curve index</param>
        /// <param name="getNcLineIndex">Function to get NC line index for given Curve</param>
        /// <param name="dresserHelper">Helper for DSHL milling</param>
        /// <returns></returns>
        public static int GoToPreRadiusCompensation<T>(
            StringBuilder ncCode,
            List<INumericalControlCurve> curves,
            int currentIndex,
            Func<int> getNcLineIndex,
            IDresserHelper<T> dresserHelper)
            where T : IIsoBuilderXZ<T>
        {
            // Unlike CreateSafetyTracksAndReturnLastCurveIndex, this loop has no bounds check, so
            // the list must hold a curve that stops it, such as a first entry point, at or after
            // currentIndex.
            bool pre41Added = false;
            while (!curves[currentIndex].Type.HasFlag(NcCurveType.FirstEntryPoint) &&
                   curves[currentIndex].Type.HasFlag(NcCurveType.CurveSafetyMove))
            {
                pre41Added = true;
                dresserHelper.Add_G00_ZX(curves, currentIndex, ncCode);

                curves[currentIndex].LineIndex = getNcLineIndex();
                currentIndex++;
            }

            // The rapid to the entry point is written only when no pre-compensation move came
            // before it. The entry curve itself is not consumed here and gets no line index.
            if (!pre41Added && curves[currentIndex].Type.HasFlag(NcCurveType.FirstEntryPoint))
            {
                // A special start point, when set, replaces the curve's own start point as the
                // rapid target.
                if (curves[currentIndex].SpecialStartPoint != null)
                {
                    dresserHelper.Add_G00_ZX(curves[currentIndex].SpecialStartPoint, ncCode);
                }
                else
                {
                    ncCode.Append(dresserHelper.IsoBuilder.LineNumber().G00_ZX(curves[currentIndex].StartPoint).LineFeed());
                }
            }

            return currentIndex;
        }

        /// <summary>
        /// Create track to start of profile for g41/g42 if necessary
        /// </summary>
        /// <typeparam name="T">Type of IsoBuilderXZ</typeparam>
        /// <param name="ncCode">NC Code StringBuilder</param>
        /// <param name="curves">List of all NC curves</param>
        /// <param name="currentIndex">Starting curve index</param>
        /// <param name="getNcLineIndex">Function to get NC line index for given Curve</param>
        /// <param name="dresserHelper">Helper for DSHL milling</param>
        /// <returns>current index++ / index of last generated NC curve</returns>
        public static int GoAfterDiveIn<T>(StringBuilder ncCode,
                                           List<INumericalControlCurve> curves,
                                           int currentIndex,
                                           Func<int> getNcLineIndex,
                                           IDresserHelper<T> dresserHelper)
            where T : IIsoBuilderXZ<T>
        {
            // Pre-G41/G42 curves are sent as rapids to their end points. There is no bounds check,
            // so a curve without that flag has to follow them.
            while (curves[currentIndex].Type.HasFlag(NcCurveType.PreG41G42Dresser))
            {
                ncCode.Append(dresserHelper.IsoBuilder.LineNumber()
                                           .G00_ZX(curves[currentIndex].EndPoint)
                                           .LineFeed());
                curves[currentIndex].LineIndex = getNcLineIndex();
                currentIndex++;
            }

            // An entry point without a pre-safety move is written as a feed move, because it cuts
            // into the profile.
            if (curves[currentIndex].Type.HasFlag(NcCurveType.FirstEntryPointWithoutPreSafety))
            {
                // The move and the feed are built on the shared IsoBuilder before LineFeed ends
                // the line. Reordering these calls would split the block.
                dresserHelper.IsoBuilder.LineNumber()
                             .G01_ZX(curves[currentIndex].EndPoint);
                dresserHelper.SetFeed(curves[currentIndex]);
                ncCode.Append(dresserHelper.IsoBuilder.LineFeed());
                curves[currentIndex].LineIndex = getNcLineIndex();
                currentIndex++;
            }

            return currentIndex;
        }

        /// <summary>
        /// Create track for lift up of profile
        /// </summary>
        /// <typeparam name="T">Type of IsoBuilderXZ</typeparam>
        /// <param name="ncCode">NC Code StringBuilder</param>
        /// <param name="curves">List of all NC curves</param>
        /// <param name="currentIndex">Starting curve index</param>
        /// <param name="getNcLineIndex">Function to get NC line index for given Curve</param>
        /// <param name="dresserHelper">Helper for DSHL milling</param>
        /// <returns>current index++ / index of last generated NC curve</returns>
        public static int AddLiftUp<T>(StringBuilder ncCode,
                                       List<INumericalControlCurve> curves,
                                       int currentIndex,
                                       Func<int> getNcLineIndex,
                                       IDresserHelper<T> dresserHelper)
            where T : IIsoBuilderXZ<T>
        {
            // At most one curve is consumed, and only when it carries LastMoveOfProfile; otherwise
            // the index comes back unchanged.
            if (currentIndex < curves.Count && curves[currentIndex].Type.HasFlag(NcCurveType.LastMoveOfProfile))
            {
                dresserHelper.IsoBuilder
                    .LineNumber()
                    .G01_ZX(curves[currentIndex].EndPoint);
                dresserHelper.SetFeed(curves[currentIndex]);
                ncCode.Append(dresserHelper.IsoBuilder.LineFeed());
                curves[currentIndex].LineIndex = getNcLineIndex();
                currentIndex++;
            }

            return currentIndex;
        }

        /// <summary>
        /// Create track for lift up of profile
        /// </summary>
        /// <typeparam name="T">Type of IsoBuilderXZ</typeparam>
        /// <param name="ncCode">NC Code StringBuilder</param>
        /// <param name="curves">List of all NC curves</param>
        /// <param name="currentIndex">Starting curve index</param>
        /// <param name="getNcLineIndex">Function to get NC line index for given Curve</param>
        /// <param name="dresserHelper">Helper for DSHL milling</param>
        /// <returns>current index++ / index of last generated NC curve</returns>
        public static int AddLiftUpG0<T>(StringBuilder ncCode,
                                       List<INumericalControlCurve> curves,
                                       int currentIndex,
                                       Func<int> getNcLineIndex,
                                       IDresserHelper<T> dresserHelper)
            where T : IIsoBuilderXZ<T>
        {
            // This is the rapid version of AddLiftUp. It moves X only, to EndPoint.Y, because the
            // curve's Y coordinate maps to the machine X axis here.
            if (currentIndex < curves.Count && curves[currentIndex].Type.HasFlag(NcCurveType.LastMoveOfProfile))
            {
                dresserHelper.IsoBuilder.LineNumber()
                             .G00().X(curves[currentIndex].EndPoint.Y);
                // The feed is still set on the rapid block, which keeps the builder's feed state
                // in step for the following moves.
                dresserHelper.SetFeed(curves[currentIndex]);
                ncCode.Append(dresserHelper.IsoBuilder.LineFeed());
                curves[currentIndex].LineIndex = getNcLineIndex();
                currentIndex++;
            }

            return currentIndex;
        }

        /// <summary>
        /// Create track for safe track between existing pos and g41/g42
        /// </summary>
        /// <typeparam name="T">Type of IsoBuilderXZ</typeparam>
        /// <param name="ncCode">NC Code StringBuilder</param>
        /// <param name="curves">List of all NC curves</param>
        /// <param name="currentIndex">Starting curve index</param>
        /// <param name="getNcLineIndex">Function to get NC line index for given Curve</param>
        /// <param name="dresserHelper">Helper for DSHL milling</param>
        /// <returns>current index++ / index of last generated NC curve</returns>
        public static int GoToRadiusCompensation<T>(StringBuilder ncCode,
                                                    List<INumericalControlCurve> curves,
                                                    int currentIndex,
                                                    Func<int> getNcLineIndex,
                                                    IDresserHelper<T> dresserHelper)
            where T : IIsoBuilderXZ<T>
        {
            // Only curves that are pre-compensation moves and not first entry points are consumed.
            // The entry curve is left for the entry phase.
            while (currentIndex < curves.Count &&
                   curves[currentIndex].Type.HasFlag(NcCurveType.PreG41G42Dresser) &&
                   !curves[currentIndex].Type.HasFlag(NcCurveType.FirstEntryPoint))
            {
                dresserHelper.Add_G00_ZX(curves, currentIndex, ncCode);

                curves[currentIndex].LineIndex = getNcLineIndex();
                currentIndex++;
            }

            return currentIndex;
        }

        /// <summary>
        /// Create track for safe track between lift up of profile and equipment change
        /// </summary>
        /// <typeparam name="T">Type of IsoBuilderXZ</typeparam>
        /// <param name="ncCode">NC Code StringBuilder</param>
        /// <param name="curves">List of all NC curves</param>
        /// <param name="currentIndex">Starting curve index</param>
        /// <param name="isoBuilder">IsoBuilder of initial NC Program</param>
        /// <param name="getNcLineIndex">Function to get NC line index for given Curve</param>
        /// <returns>current index++ / index of last generated NC curve</returns>
        public static int AddSafetyTravel<T>(StringBuilder ncCode,
                                             List<INumericalControlCurve> curves,
                                             int currentIndex,
                                             IIsoBuilderXZ<T> isoBuilder,
                                             Func<int> getNcLineIndex)
            where T : IIsoBuilderXZ<T>
        {
            // There is no bounds check, so currentIndex must be inside the list. The Z target uses
            // EndPoint.X, so curve X maps to machine Z.
            if (curves[currentIndex].Type.HasFlag(NcCurveType.PreG41G42Dresser))
            {
                ncCode.Append(isoBuilder.LineNumber().G00().Z(curves[currentIndex].EndPoint.X).LineFeed());
                // The Z rapid is always written, but the curve is consumed only if it actually
                // moves in X (more than 1e-8). A curve with no X travel stays at the current index
                // for the next phase, and its line index is not recorded.
                if (Math.Abs(curves[currentIndex].EndPoint.X - curves[currentIndex].StartPoint.X) > 1e-8)
                {
                    curves[currentIndex].LineIndex = getNcLineIndex();
                    currentIndex++;
                }
            }

            return currentIndex;
        }

        /// <summary>
        /// Create track to safe diameter
        /// </summary>
        /// <typeparam name="T">Type of IsoBuilderXZ</typeparam>
        /// <param name="ncCode">NC Code StringBuilder</param>
        /// <param name="curves">List of all NC curves</param>
        /// <param name="currentIndex">Starting curve index</param>
        /// <param name="getNcLineIndex">Function to get NC line index for given Curve</param>
        /// <param name="dresserHelper">Helper for DSHL milling</param>
        /// <returns>current index++ / index of last generated NC curve</returns>
        public static int GoToSafetyDiameter<T>(StringBuilder ncCode,
                                                List<INumericalControlCurve> curves,
                                                int currentIndex,
                                                Func<int> getNcLineIndex,
                                                IDresserHelper<T> dresserHelper)
            where T : IIsoBuilderXZ<T>
        {
            // This always consumes one curve whatever its flags, so the caller must point
            // currentIndex at the matching curve, and that index must exist.
            dresserHelper.G0ToSafetyDiameter(ncCode);
            curves[currentIndex].LineIndex = getNcLineIndex();
            currentIndex++;

            return currentIndex;
        }

        /// <summary>
        /// Create track for lift up of profile
        /// </summary>
        /// <typeparam name="T">Type of IsoBuilderXZ</typeparam>
        /// <param name="ncCode">NC Code StringBuilder</param>
        /// <param name="curves">List of all NC curves</param>
        /// <param name="currentIndex">Starting curve index</param>
        /// <param name="getNcLineIndex">Function to get NC line index for given Curve</param>
        /// <param name="dresserHelper">Helper for DSHL milling</param>
        /// <returns>current index++ / index of last generated NC curve</returns>
        public static int CreateLiftUpTrack<T>(StringBuilder ncCode,
                                               List<INumericalControlCurve> curves,
                                               int currentIndex,
                                               Func<int> getNcLineIndex,
                                               IDresserHelper<T> dresserHelper)
            where T : IIsoBuilderXZ<T>
        {
            // Every consecutive LastMoveOfProfile curve becomes the same rapid to the safety
            // diameter, one line per curve.
            while (currentIndex < curves.Count && curves[currentIndex].Type.HasFlag(NcCurveType.LastMoveOfProfile))
            {
                dresserHelper.G0ToSafetyDiameter(ncCode);
                curves[currentIndex].LineIndex = getNcLineIndex();
                currentIndex++;
            }

            return currentIndex;
        }

        /// <summary>
        /// Create track to use to reuse profile for example a quality dress
        /// </summary>
        /// <typeparam name="T">Type of IsoBuilderXZ</typeparam>
        /// <param name="ncCode">NC Code StringBuilder</param>
        /// <param name="curves">List of all NC curves</param>
        /// <param name="currentIndex">Starting curve index</param>
        /// <param name="getNcLineIndex">Function to get NC line index for given Curve</param>
        /// <param name="dresserHelper">Helper for DSHL milling</param>
        /// <returns>current index++ / index of last generated NC curve</returns>
        public static int AddReturnSafetyTrack<T>(StringBuilder ncCode,
                                                  List<INumericalControlCurve> curves,
                                                  int currentIndex,
                                                  Func<int> getNcLineIndex,
                                                  IDresserHelper<T> dresserHelper)
            where T : IIsoBuilderXZ<T>
        {
            // The loop stops at the first safety move with no X travel (within 1e-7), which leaves
            // it for a later phase.
            while (currentIndex < curves.Count &&
                   curves[currentIndex].Type.HasFlag(NcCurveType.CurveSafetyMove) &&
                   Math.Abs(curves[currentIndex].StartPoint.X - curves[currentIndex].EndPoint.X) > 1e-7)
            {
                dresserHelper.G0ToSafetyEdgePosition(curves[currentIndex], ncCode);
                curves[currentIndex].LineIndex = getNcLineIndex();
                currentIndex++;
            }
            return currentIndex;
        }

        /// <summary>
        /// Create track to use to quality dress
        /// </summary>
        /// <typeparam name="T">Type of IsoBuilderXZ</typeparam>
        /// <param name="ncCode">NC Code StringBuilder</param>
        /// <param name="curves">List of all NC curves</param>
        /// <param name="currentIndex">Starting curve index</param>
        /// <param name="getNcLineIndex">Function to get NC line index for given Curve</param>
        /// <param name="dresserHelper">Helper for DSHL milling</param>
        /// <returns>current index++ / index of last generated NC curve</returns>
        public static int AddToolChangeTrack<T>(StringBuilder ncCode,
                                                List<INumericalControlCurve> curves,
                                                int currentIndex,
                                                Func<int> getNcLineIndex,
                                                IDresserHelper<T> dresserHelper)
            where T : IIsoBuilderXZ<T>
        {
            // This is a local function, so it re-reads currentIndex after every step of the loop.
            bool IsCorrectChangeTrack() => currentIndex < curves.Count && (curves[currentIndex].Type.HasFlag(NcCurveType.SafeMoveHorizontal) || curves[currentIndex].Type.HasFlag(NcCurveType.SafeMoveVertical));
            while (IsCorrectChangeTrack())
            {
                // Horizontal takes priority when a curve carries both safe-move flags. Each branch
                // consumes exactly one curve, so the loop always moves forward.
                currentIndex = curves[currentIndex].Type.HasFlag(NcCurveType.SafeMoveHorizontal) ? AddHorizontalSafetyLine(ncCode, curves, currentIndex, getNcLineIndex, dresserHelper) : AddVerticalSafetyLine(ncCode, curves, currentIndex, getNcLineIndex, dresserHelper);
            }

            return currentIndex;
        }

        private static int AddHorizontalSafetyLine<T>(StringBuilder ncCode,
                                                      List<INumericalControlCurve> curves,
                                                      int currentIndex,
                                                      Func<int> getNcLineIndex,
                                                      IDresserHelper<T> dresserHelper)
            where T : IIsoBuilderXZ<T>
        {
            dresserHelper.G0ToSafetyEdgePosition(curves[currentIndex], ncCode);
            curves[currentIndex].LineIndex = getNcLineIndex();
            currentIndex++;

            return currentIndex;
        }

        private static int AddVerticalSafetyLine<T>(StringBuilder ncCode,
                                                    List<INumericalControlCurve> curves,
                                                    int currentIndex,
                                                    Func<int> getNcLineIndex,
                                                    IDresserHelper<T> dresserHelper)
            where T : IIsoBuilderXZ<T>
        {
            dresserHelper.G0ToSafetyDiameter(ncCode);
            curves[currentIndex].LineIndex = getNcLineIndex();
            currentIndex++;

            return currentIndex;
        }
    }
}
