/*
 * Finds the repeating tooth in a thread profile and describes the profile as leading curves, a
 * count of identical teeth, and trailing curves. The profile is copied with arcs split at their
 * lows and highs, and every index refers to that copy. CreateToothProfile searches for a curve
 * that recurs one pitch further along X at the same Y. The gap between the two indices is the
 * tooth period, and trailing horizontal lines are trimmed from it. Consecutive windows of that
 * period are compared to the first window, and the one whose chord best matches the pitch becomes
 * the template. CountTeeth then decides whether the last window counts as a tooth. When no period
 * is found, or the template's chord is not a multiple of the pitch, CreateSingleToothProfile
 * treats the whole profile as one tooth.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Enumeration;

using static System.Math;


namespace Nortabex.Geometry.Tools.Thread
{
    public class FindRepeatingTooth
    {
        public FindRepeatingTooth(List<ICurve> threadProfile, IThreadProperties threadProperties, double gapTolerance = 0.0000001)
        {
            // Arcs are split at their lowest and highest points before any index is taken, so the
            // tooth boundaries and counts below refer to this list, not to the input list.
            ThreadProfile = GeometryCoreTools.SplitCircleElementsAtLowsAndHighs(threadProfile);
            GapTolerance = gapTolerance;
            ThreadProperties = threadProperties;
        }


        private double GapTolerance { get; }

        /// <summary>
        /// Used for point and tooth matching, and as the upper bound of the tolerance search in
        /// GetBestTooth.
        /// </summary>
        private double ToleranceForEqualTooth => 0.0001;

        private List<ICurve> ThreadProfile { get; }

        private double Pitch => ThreadProperties.Pitch;

        private IThreadProperties ThreadProperties { get; }


        public ToothProfile CreateToothProfile()
        {
            (int firstToothIndex, int secondToothIndex) = FindFirstAndSecondIndexOfATooth();

            // The second index must lie after the first; otherwise there is no period and the
            // whole profile becomes one tooth.
            if (firstToothIndex >= 0 && secondToothIndex >= 0 && secondToothIndex - firstToothIndex > 0)
            {
                ToothProfile toothProfile = new ToothProfile();

                int numberOfElementsPerTooth = secondToothIndex - firstToothIndex;
                // The tooth keeps the period minus its trailing horizontal lines; those lines
                // become connectors or part of the end section.
                int relevantToothLength = GetRelevantToothLength(firstToothIndex, numberOfElementsPerTooth);

                toothProfile.Pitch = Pitch;
                toothProfile.StartNonToothPart = ThreadProfile.GetRange(0, firstToothIndex);

                List<ICurve> bestTooth = GetBestTooth(firstToothIndex, numberOfElementsPerTooth, relevantToothLength);

                double toothLength = bestTooth.First().StartPoint.Distance(bestTooth.Last().EndPoint);

                // Rejects a template whose chord is neither just above nor just below a multiple
                // of the pitch, e.g. Pitch 2 and length 3.9999999999 gives a remainder of about 2
                // but Round(1.99999999995) * 2 - length is about 1e-10, so it is kept.
                if ((toothLength % Pitch) > GapTolerance && Abs(Round(toothLength / Pitch) * Pitch - toothLength) > GapTolerance)
                {
                    return CreateSingleToothProfile();
                }

                toothProfile.Tooth = bestTooth.GetRange(0, relevantToothLength);

                // Rounded pitch count between the starts of the first two teeth, e.g. a distance
                // of 4.00003 with Pitch 2 gives 2.
                toothProfile.ToothWidthInPitch = (int)Math.Round(ThreadProfile[firstToothIndex].StartPoint.Distance(ThreadProfile[secondToothIndex].StartPoint) / Pitch);

                toothProfile.NumberOfTeeth = CountTeeth(toothProfile.Tooth, numberOfElementsPerTooth, relevantToothLength);

                // The end part starts right after the relevant curves of the last counted tooth,
                // e.g. first 2, period 5, relevant 4 and 3 teeth gives 2 + 10 + 4 = 16, so trimmed
                // horizontal lines of the last tooth fall into the end part.
                int firstElementOfRemainingProfile = firstToothIndex + (toothProfile.NumberOfTeeth - 1) * numberOfElementsPerTooth + relevantToothLength;
                toothProfile.EndNonToothPart = firstElementOfRemainingProfile < ThreadProfile.Count ? ThreadProfile.GetRange(firstElementOfRemainingProfile, ThreadProfile.Count - firstElementOfRemainingProfile) : new List<ICurve>();

                return toothProfile;
            }
            else
            {
                return CreateSingleToothProfile();
            }
        }

        /// <summary>
        /// On an empty profile the returned ToothProfile is left with its default values.
        /// </summary>
        public ToothProfile CreateSingleToothProfile()
        {
            ToothProfile toothProfile = new ToothProfile();

            int startIndex = 0;
            int endIndex = ThreadProfile.Count - 1;



            if (ThreadProfile.Count > 0)
            {
                // When FixIndex runs, leading and trailing horizontal lines move into the start
                // and end non-tooth parts and the tooth spans from the first to the last
                // non-horizontal curve.
                FixIndex();

                int numberOfElementsPerTooth = endIndex - startIndex + 1;
                int relevantToothLength = GetRelevantToothLength(startIndex, numberOfElementsPerTooth);

                toothProfile.Pitch = Pitch;
                toothProfile.StartNonToothPart = ThreadProfile.GetRange(0, startIndex);

                // Measured from the tooth's first start point to its last end point, unlike the
                // two-tooth case, which uses the starts of two teeth.
                toothProfile.ToothWidthInPitch = (int)Math.Round(ThreadProfile[startIndex].StartPoint.Distance(ThreadProfile[endIndex].EndPoint) / Pitch);

                toothProfile.Tooth = ThreadProfile.GetRange(startIndex, relevantToothLength);

                toothProfile.NumberOfTeeth = 1;
                int firstElementOfRemainingProfile = endIndex + 1;

                toothProfile.EndNonToothPart = firstElementOfRemainingProfile < ThreadProfile.Count ? ThreadProfile.GetRange(firstElementOfRemainingProfile, ThreadProfile.Count - firstElementOfRemainingProfile) : new List<ICurve>();

                // local functions

                void FixIndex()
                {
                    // Profiles with two or fewer curves keep the full range as the tooth, with no
                    // trimming.
                    if (ThreadProfile.Count > 2)
                    {
                        ICurve firstNonHorizontalLine = ThreadProfile.FirstOrDefault(x => !ThreadTools.LineIsHorizontal(x));
                        startIndex = firstNonHorizontalLine != null ? ThreadProfile.IndexOf(firstNonHorizontalLine) : 0;

                        ICurve lastNonHorizontalLine = ThreadProfile.LastOrDefault(x => !ThreadTools.LineIsHorizontal(x));
                        endIndex = lastNonHorizontalLine != null ? ThreadProfile.IndexOf(lastNonHorizontalLine) : ThreadProfile.Count - 1;
                    }
                }
            }

            return toothProfile;
        }

        /// <summary>
        /// Tries each candidate start from ThreadTools in turn and returns the first one that has a
        /// matching curve one or more pitches later; (-1, -1) means none matched.
        /// </summary>
        public (int firstIndex, int secondIndex) FindFirstAndSecondIndexOfATooth()
        {
            ICurve startCurve;

            foreach (int i in ThreadTools.GetIndexOfPossibleToothStart(ThreadProfile, ThreadProperties.DressingPosition))
            {
                if (ThreadProfile.Any())
                {
                    startCurve = ThreadProfile[i];

                    int indexOfSecondTooth = GetIndexOfCorrespondingElementInPitchDistance(startCurve);

                    if (indexOfSecondTooth > 0)
                    {
                        return (i, indexOfSecondTooth);
                    }
                }
            }

            return (-1, -1);
        }

        /// <summary>
        /// Collects consecutive equal teeth starting at the profile curve whose start point matches
        /// the template's start within 1e-10, then decides whether the last window is a full tooth.
        /// </summary>
        public int CountTeeth(List<ICurve> tooth, int numberOfElementsPerTooth, int relevantToothLength)
        {
            bool EqualsToothStartPoint(ICurve x)
            {
                return x.StartPoint.IsEqual(tooth.First().StartPoint, 1e-10);
            }

            bool IsProfileChangingProfileDirection(int index)
            {
                // The nearest curve that is not straight before the index and the nearest such
                // curve at or after it; straight curves are ignored when judging direction.
                ICurve lastCurveBefore = ThreadProfile.LastOrDefault(x => ThreadTools.GetDirection(x) != ProfileDirection.Straight && ThreadProfile.IndexOf(x) < index);
                ICurve firstCurveAfter = ThreadProfile.FirstOrDefault(x => ThreadTools.GetDirection(x) != ProfileDirection.Straight && ThreadProfile.IndexOf(x) >= index);

                // True when a sloped curve precedes the index and either everything from the index
                // on is straight, or the profile's direction changes at the index.
                return (lastCurveBefore != null && IsLastStraightLine(index)) ||
                       (lastCurveBefore != null && firstCurveAfter != null && ThreadTools.GetDirection(lastCurveBefore) != ThreadTools.GetDirection(firstCurveAfter));
            }

            bool IsLastStraightLine(int index)
            {
                List<ICurve> lineSection = ThreadProfile.GetRange(index, ThreadProfile.Count - index);
                return lineSection.Count == lineSection.Count(x => ThreadTools.GetDirection(x) == ProfileDirection.Straight);
            }

            List<List<ICurve>> teeth = GetTeeth(ThreadProfile.IndexOf(ThreadProfile.First(EqualsToothStartPoint)), numberOfElementsPerTooth, relevantToothLength);

            int indexOfLastElementInTeeth = ThreadProfile.IndexOf(teeth.Last().Last());

            // If the last window reaches the end of the profile, every collected window counts as
            // a tooth.
            if (indexOfLastElementInTeeth >= ThreadProfile.Count - 1)  // last tooth, no tooth part left
            {
                return teeth.Count;
            }
            else if (IsProfileChangingProfileDirection(indexOfLastElementInTeeth + 1))
            {
                return teeth.Count;
            }
            else
            {
                // The profile keeps going the same way past the last window, so that window is
                // dropped from the count and its curves fall into the end part.
                return teeth.Count - 1;
            }
        }

        /// <summary>
        /// Scans forward from the curve's own position for the first curve of the same GaCurve type
        /// whose start and end points are each shifted by a whole number of pitches in X; returns
        /// -1 if none is found. Both curves must be CurveBase for the casts.
        /// </summary>
        public int GetIndexOfCorrespondingElementInPitchDistance(ICurve curve)
        {
            for (int i = ThreadProfile.IndexOf(curve) + 1; i < ThreadProfile.Count; i++)
            {
                if (((CurveBase)curve).GaCurve.GetCurveType() == ((CurveBase)ThreadProfile[i]).GaCurve.GetCurveType() &&
                    XHasPitchDistanceAndYIsSame(curve.StartPoint, ThreadProfile[i].StartPoint) &&
                    XHasPitchDistanceAndYIsSame(curve.EndPoint, ThreadProfile[i].EndPoint))
                {
                    return i;
                }
            }

            return -1;
        }

        public bool XHasPitchDistanceAndYIsSame(IPoint point1, IPoint point2)
        {
            // The X offset may fall just above or just below a multiple of the pitch, e.g. Pitch 2
            // and dx 3.99995 gives a remainder of 1.99995, which is within 1e-4 of the pitch. A
            // zero X offset also passes.
            return Abs(point1.Y - point2.Y) < ToleranceForEqualTooth &&
                    (Abs(point1.X - point2.X) % Pitch < ToleranceForEqualTooth ||
                    Abs(Abs(point1.X - point2.X) % Pitch - Pitch) < ToleranceForEqualTooth);
        }

        /// <summary>
        /// Walks back from the last index of the span past horizontal lines, e.g. start 2 and
        /// length 5 with curves 6 and 5 horizontal stops at 4 and returns 3. The walk stops at
        /// index 0, not at startIndex.
        /// </summary>
        public int GetRelevantToothLength(int startIndex, int length)
        {
            int index = startIndex + length - 1;

            while (index > 0 && ThreadTools.LineIsHorizontal(ThreadProfile[index]))
            {
                index--;
            }

            return (index - startIndex + 1);
        }

        private List<ICurve> GetBestTooth(int firstToothIndex, int numberOfElementsPerTooth, int relevantToothLength)
        {
            List<List<ICurve>> teeth = GetTeeth(firstToothIndex, numberOfElementsPerTooth, relevantToothLength);

            double tolerance = 1e-15;

            // When horizontal lines were trimmed, the chord cannot be compared with the pitch, so
            // the first window is used as is.
            if (numberOfElementsPerTooth != relevantToothLength)
            {
                return teeth.First();
            }

            // The tolerance grows tenfold from 1e-15 until it reaches ToleranceForEqualTooth, so
            // the window whose chord is closest to the pitch is found first.
            while (tolerance < ToleranceForEqualTooth)
            {
                List<ICurve> bestTooth = GetBestToothForTolerance();

                if (bestTooth != null)
                {
                    // The chosen window is moved back onto the first tooth's start point, so
                    // CountTeeth and the offsets in the caller line up with the profile.
                    return bestTooth.Translate(new Vector(bestTooth.First().StartPoint, teeth.First().First().StartPoint)).ToList();
                }
                else
                {
                    tolerance = tolerance * 10;
                }
            }

            return teeth.First();

            // local functions

            List<ICurve> GetBestToothForTolerance()
            {
                // Up to about GapTolerance, a chord on either side of the pitch is accepted; above
                // that, only chords shorter than the pitch qualify.
                if (tolerance < 1.1 * GapTolerance)
                {
                    return teeth.FirstOrDefault(x => Abs(x.First().StartPoint.Distance(x.Last().EndPoint) - Pitch) < tolerance);
                }
                else
                {
                    return teeth.FirstOrDefault(x => x.First().StartPoint.Distance(x.Last().EndPoint) < Pitch && Abs(x.First().StartPoint.Distance(x.Last().EndPoint) - Pitch) < tolerance);
                }
            }
        }

        /// <summary>
        /// Cuts windows of relevantToothLength curves, one period apart, and stops at the first
        /// window that differs from the first one, so the result holds only consecutive equal
        /// teeth.
        /// </summary>
        private List<List<ICurve>> GetTeeth(int firstToothIndex, int numberOfElementsPerTooth, int relevantToothLength)
        {
            List<List<ICurve>> outList = new List<List<ICurve>>();

            // A window is taken only if it fits, e.g. 20 curves, start 2, period 5 and length 5
            // give windows at 2, 7 and 12, since 17 + 5 exceeds 20.
            for (int i = 0; (firstToothIndex + i * numberOfElementsPerTooth + relevantToothLength) <= ThreadProfile.Count; i++)
            {
                List<ICurve> teeth = ThreadProfile.GetRange(firstToothIndex + i * numberOfElementsPerTooth, relevantToothLength);

                if (i > 0 && !ThreadTools.CheckIfTeethAreEqual(outList.First(), teeth, ToleranceForEqualTooth))
                {
                    break;
                }

                outList.Add(teeth);
            }

            return outList;
        }
    }
}
