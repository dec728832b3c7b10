/*
 * Post-processes the B angle on each curve of an ordered curve list, where NaN means no angle is
 * set. ShiftBAngles passes angles on to later curves, CleanBAngles blanks repeated values,
 * ReadLeftRightBAngle picks the angles for both ends of a contour, and
 * GetPreviousIndexOfFirstValuedBAngle finds the unset curve next to the first or last set one. The
 * lists are read or changed in place, and doubles are compared with a 1e-6 tolerance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;

namespace Nortabex.ProgramGeneration
{
    [Nortabex.Annotations.ExcludedFromCodeAnalysis]
    public static class BAngleHandlingTools
    {
        /// <summary>
        /// Curves with feed -3 keep their angle, and any other curve takes the angle of the nearest
        /// earlier curve whose feed is not skipFeed, stopping at curve 0. The walk runs from the
        /// end so each curve reads an earlier, not yet overwritten value. With skipFeed -3, feeds
        /// [a, -3, b] and angles [10, 20, 30] give [NaN, 20, 10]. The list needs at least one
        /// curve.
        /// </summary>
        public static List<INumericalControlCurve> ShiftBAngles(List<INumericalControlCurve> curves, double skipFeed = -3)
        {
            for (int i = curves.Count - 1; i > 0; i--)
            {
                if (Math.Abs(curves[i].Feed - (-3)) > 0.000001)
                {
                    int skipSteps = 1;
                    while (i - skipSteps > 0 && Math.Abs(curves[i - skipSteps].Feed - skipFeed) < 0.000001)
                    {
                        skipSteps++;
                    }
                    if (i - skipSteps >= 0)
                    {
                        curves[i].BAngle = curves[i - skipSteps].BAngle;
                    }
                }
            }
            // Curve 0 has no predecessor, so its angle is cleared.
            curves[0].BAngle = double.NaN;
            return curves;
        }

        /// <summary>
        /// The loop also visits index 0, but no earlier curve exists there, so nothing is copied
        /// before curve 0 is cleared.
        /// </summary>
        public static List<IContourCurve> ShiftBAngles(List<IContourCurve> profileCurves, double skipFeed = -3)
        {
            for (int i = profileCurves.Count - 1; i >= 0; i--)
            {
                if (Math.Abs(profileCurves[i].Feed - (-3)) > 0.000001)
                {
                    int skipSteps = 1;
                    while (i - skipSteps > 0 && Math.Abs(profileCurves[i - skipSteps].Feed - skipFeed) < 0.000001)
                    {
                        skipSteps++;
                    }
                    if (i - skipSteps >= 0)
                    {
                        profileCurves[i].BAngle = profileCurves[i - skipSteps].BAngle;
                    }
                }
            }
            profileCurves[0].BAngle = double.NaN;
            return profileCurves;
        }

        /// <summary>
        /// A NaN base counts as 0, and right falls back to left when no contour curve has a set
        /// angle.
        /// </summary>
        public static Tuple<double, double> ReadLeftRightBAngle(List<IContourCurve> profileCurves, double baseBAngle)
        {
            double leftBAngle = double.IsNaN(baseBAngle) ? 0 : baseBAngle;
            double rightBAngle = profileCurves.LastOrDefault(cc => !double.IsNaN(cc.BAngle))?.BAngle ?? (double.IsNaN(baseBAngle) ? 0 : baseBAngle);
            return new Tuple<double, double>(leftBAngle, rightBAngle);
        }

        /// <summary>
        /// An angle is kept only where it differs from the last kept one or nothing is kept yet,
        /// and the rest become NaN. NaN entries do not reset the last kept value, so [10, 10, NaN,
        /// 10, 20] becomes [10, NaN, NaN, NaN, 20].
        /// </summary>
        public static void CleanBAngles(List<INumericalControlCurve> curves)
        {
            if (curves.Count > 0)
            {
                int i = 0;
                double lastBAngle = curves[i].BAngle;
                i++;
                for (; i < curves.Count; i++)
                {
                    if (!double.IsNaN(curves[i].BAngle))
                    {
                        if (Math.Abs(curves[i].BAngle - lastBAngle) > 0.000001 || double.IsNaN(lastBAngle))
                        {
                            lastBAngle = curves[i].BAngle;
                            continue;
                        }
                    }
                    curves[i].BAngle = double.NaN;
                }
            }
        }

        /// <summary>
        /// Finds the first set angle (or the last, with reverseDirection), then walks back (or
        /// forward) to the nearest unset curve whose feed is not ignoreFeedIndex. Angles [NaN, NaN,
        /// 5] with feeds [x, ignoreFeedIndex, y] return 0. Returns -1 when no angle is set or no
        /// such curve exists.
        /// </summary>
        public static int GetPreviousIndexOfFirstValuedBAngle(List<INumericalControlCurve> ncCurves, double ignoreFeedIndex = -1, bool reverseDirection = false)
        {
            int i;
            if (!reverseDirection)
            {
                for (i = 0; i < ncCurves.Count; i++)
                {
                    if (!double.IsNaN(ncCurves[i].BAngle))
                    {
                        //found first valued bangle
                        for (; i >= 0; i--)
                        {
                            if (double.IsNaN(ncCurves[i].BAngle)
                                && Math.Abs(ncCurves[i].Feed - ignoreFeedIndex) > 0.000001)
                            {
                                return i;
                            }
                        }
                        return -1;
                    }
                }
            }
            else
            {
                for (i = ncCurves.Count - 1; i >= 0; i--)
                {
                    if (!double.IsNaN(ncCurves[i].BAngle))
                    {
                        //found first valued bangle
                        for (; i < ncCurves.Count; i++)
                        {
                            if (double.IsNaN(ncCurves[i].BAngle)
                                && Math.Abs(ncCurves[i].Feed - ignoreFeedIndex) > 0.000001)
                            {
                                return i;
                            }
                        }
                        return -1;
                    }
                }
            }
            return -1;
        }
    }
}
