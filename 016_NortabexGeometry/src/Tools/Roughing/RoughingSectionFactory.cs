/*
 * Builds roughing sections by walking between special start-profile and end-profile points, maxima
 * and minima, starting at the first start-profile maximum and stepping to a chosen neighbour each
 * time. The raw lists are copied into working lists, and points that can no longer be visited are
 * pruned as the walk goes, so every handler sees a shrinking shared state. Proceed prunes, removes
 * the current point and dispatches on profile and point type. The handlers pick a successor,
 * record a section through RoughingSectionFactoryTools and recurse. Sections that do not fall in Y
 * are dropped at the end.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Enumeration;

namespace Nortabex.Geometry.Tools.Roughing
{
    public class RoughingSectionFactory
    {
        public RoughingSectionFactory(
            List<SpecialRoughingProfilePoint> specialStartProfilePoints,
            List<SpecialRoughingProfilePoint> specialEndProfilePoints
        )
        {
            RawSpecialStartProfilePoints = specialStartProfilePoints;
            RawSpecialEndProfilePoints = specialEndProfilePoints;
        }

        /// <summary>
        /// The caller's lists are kept untouched here, and the working lists below are rebuilt from
        /// them on every call to GetRoughingSectionList.
        /// </summary>
        private List<SpecialRoughingProfilePoint> RawSpecialStartProfilePoints { get; }

        private List<SpecialRoughingProfilePoint> RawSpecialEndProfilePoints { get; }

        /// <summary>
        /// Working list that is reassigned and shrunk during the walk. Lookups in all handlers read
        /// its current state.
        /// </summary>
        private List<SpecialRoughingProfilePoint> SpecialStartProfilePoints { get; set; }

        private List<SpecialRoughingProfilePoint> SpecialEndProfilePoints { get; set; }

        public List<RoughingSection> GetRoughingSectionList()
        {
            List<RoughingSection> sections = new List<RoughingSection>();

            SetProfilePoints();
            PrepareSpecialProfilePoints();

            // First throws if trimming left no start-profile maximum.
            SpecialRoughingProfilePoint currentStartMaximum =
                SpecialStartProfilePoints.First(item => item.Type == TypeOfSpecialRoughingProfilePoint.Maximum);

            // Fills sections by recursion. The depth grows with the number of points visited.
            Proceed(sections, currentStartMaximum);

            // Keeps only sections whose start lies more than 1e-08 above their end. For example,
            // start Y 5 and end Y 5 is dropped, and start Y 5 and end Y 3 is kept.
            return sections.Where(x => x.Start.Point.Y - x.End.Point.Y > 1e-08).ToList();
        }

        private void SetProfilePoints()
        {
            // New lists over the same elements, so the removals below never change the lists
            // passed to the constructor.
            SpecialStartProfilePoints = new List<SpecialRoughingProfilePoint>(RawSpecialStartProfilePoints);
            SpecialEndProfilePoints = new List<SpecialRoughingProfilePoint>(RawSpecialEndProfilePoints);
        }

        private void PrepareSpecialProfilePoints()
        {
            RemoveMinimumFromStartProfileAtStartEnd();
            RemoveMaximumFromEndProfileAtStartEnd();

            void RemoveMinimumFromStartProfileAtStartEnd()
            {
                // First throws on an empty list, so at least one start point is required.
                if (SpecialStartProfilePoints.First().Type == TypeOfSpecialRoughingProfilePoint.Minimum)
                {
                    SpecialStartProfilePoints.RemoveAt(0);
                }

                if (SpecialStartProfilePoints.Last().Type == TypeOfSpecialRoughingProfilePoint.Minimum)
                {
                    SpecialStartProfilePoints.Remove(SpecialStartProfilePoints.Last());
                }
            }

            void RemoveMaximumFromEndProfileAtStartEnd()
            {
                // The end-profile list must be non-empty for the same reason.
                if (SpecialEndProfilePoints.First().Type == TypeOfSpecialRoughingProfilePoint.Maximum)
                {
                    SpecialEndProfilePoints.RemoveAt(0);
                }

                // The Count check keeps a lone remaining end maximum from being removed as both
                // the first and the last point.
                if (SpecialEndProfilePoints.Count > 1 &&
                    SpecialEndProfilePoints.Last().Type == TypeOfSpecialRoughingProfilePoint.Maximum)
                {
                    SpecialEndProfilePoints.Remove(SpecialEndProfilePoints.Last());
                }
            }
        }

        #region Maximum

        #region (Start) Profile

        private void MaximumStartProfile(List<RoughingSection> sections, SpecialRoughingProfilePoint currentMaximum)
        {
            SpecialRoughingProfilePoint nextStartMinimum =
                RoughingSectionFactoryTools.GetNextStartMinimum(SpecialStartProfilePoints);
            SpecialRoughingProfilePoint nextEndProfileMaximumAboveStartMinimum =
                RoughingSectionFactoryTools.GetNextEndProfileMaximumAboveStartMinimum(
                    SpecialEndProfilePoints,
                    nextStartMinimum);
            SpecialRoughingProfilePoint nextEndProfileMinimum =
                RoughingSectionFactoryTools.GetNextEndProfileMinimum(SpecialEndProfilePoints, currentMaximum);

            // The candidate is taken by list priority, not by height. An end maximum above the
            // next start minimum wins, then that start minimum, then the next end minimum.
            SpecialRoughingProfilePoint nextPoint =
                new List<SpecialRoughingProfilePoint>
                {
                    nextEndProfileMaximumAboveStartMinimum, nextStartMinimum, nextEndProfileMinimum,
                }.FirstOrDefault(x => x != null);

            if (nextPoint != null)
            {
                RoughingSectionFactoryTools.AddMaximumStartProfileSection(sections, currentMaximum, nextPoint);

                Proceed(sections, nextPoint);
            }
        }

        #endregion

        #region (End) Profile
        private void MaximumEndProfile(List<RoughingSection> sections, SpecialRoughingProfilePoint currentMaximum)
        {
            // Left runs before right, and its recursion prunes the shared working lists. The
            // right-hand search therefore sees only the points the left walk left behind.
            MaximumEndProfileLeft(sections, currentMaximum);
            MaximumEndProfileRight(sections, currentMaximum);
        }

        private void MaximumEndProfileLeft(List<RoughingSection> sections, SpecialRoughingProfilePoint currentMaximum)
        {
            SpecialRoughingProfilePoint nextEndProfileMaximumToLeft =
                RoughingSectionFactoryTools.GetEndProfileMaximumFromEndMaximumToLeft(SpecialEndProfilePoints, currentMaximum);
            SpecialRoughingProfilePoint nextEndProfileMinimumToLeft =
                RoughingSectionFactoryTools.GetEndProfileMinimumFromEndMaximumToLeft(SpecialEndProfilePoints, currentMaximum);

            // The higher candidate wins. For example, a maximum at Y 4 and a minimum at Y 2 lead
            // to the maximum.
            SpecialRoughingProfilePoint nextPoint =
                new List<SpecialRoughingProfilePoint>
                {
                    nextEndProfileMaximumToLeft,
                    nextEndProfileMinimumToLeft,
                }.Where(x => x != null).OrderByDescending(x => x.Point.Y).FirstOrDefault();

            if (nextPoint != null)
            {
                RoughingSectionFactoryTools.AddMaximumEndProfileLeftSection(sections, currentMaximum, nextPoint);

                Proceed(sections, nextPoint);
            }
        }

        private void MaximumEndProfileRight(List<RoughingSection> sections, SpecialRoughingProfilePoint currentMaximum)
        {
            SpecialRoughingProfilePoint nextEndProfileMaximumToRight = GetEndProfileMaximumFromEndMaximumToRight(sections, currentMaximum);
            SpecialRoughingProfilePoint nextEndProfileMinimumToRight =
                RoughingSectionFactoryTools.GetEndProfileMinimumFromEndMaximumToRight(SpecialEndProfilePoints, currentMaximum);
            // Takes the first remaining start minimum in front of and lower than the current maximum
            // in list order, not the nearest one.
            SpecialRoughingProfilePoint nextStartProfieMinimumInFront = SpecialStartProfilePoints.FirstOrDefault(
                x => x.Type == TypeOfSpecialRoughingProfilePoint.Minimum && x.Point.X > currentMaximum.Point.X - 1e-08 && x.Point.Y < currentMaximum.Point.Y);

            // Of the up to three candidates, the one with the highest Y is chosen. With no
            // candidate, this branch of the walk ends.
            SpecialRoughingProfilePoint nextPoint = new List<SpecialRoughingProfilePoint>
                                                    {
                                                        nextEndProfileMaximumToRight,
                                                        nextEndProfileMinimumToRight,
                                                        nextStartProfieMinimumInFront,
                                                    }.Where(x => x != null).OrderByDescending(x => x.Point.Y)
                                                     .FirstOrDefault();

            if (nextPoint != null)
            {
                RoughingSectionFactoryTools.AddMaximumEndProfileRightSection(sections, currentMaximum, nextPoint);

                Proceed(sections, nextPoint);
            }
        }

        // added width tolerance, otherwise start profile minimum with same x value will be opposite 
        private SpecialRoughingProfilePoint GetEndProfileMaximumFromEndMaximumToRight(List<RoughingSection> sections,
                                                                                         SpecialRoughingProfilePoint currentEndMaximum)
        {
            // These are already-recorded start-profile-maximum sections that begin right of the
            // current point and higher than it. Any candidate end maximum lying beyond such a
            // start is excluded.
            List<RoughingSection> sectionWithHigherEndInFront = sections.Where(
                                                                             x => x.Type == RoughingSectionType.MaximumStartProfile &&
                                                                                  x.Start.Point.X >
                                                                                  currentEndMaximum.Point.X +
                                                                                  1e-08
                                                                                  && x.Start.Point.Y >
                                                                                  currentEndMaximum.Point.Y)
                                                                         .ToList();
            // These are start-profile points, maxima or minima, that lie right of the current
            // point and lower than it. An end maximum beyond any of them is excluded too.
            List<SpecialRoughingProfilePoint> smallerStartProfileYInFront =
                SpecialStartProfilePoints.Where(
                                             x => x.TypeOfProfile == TypeOfRoughingProfile.StartProfile &&
                                                  x.Point.X >
                                                  currentEndMaximum.Point.X + 1e-08
                                                  && x.Point.Y < currentEndMaximum.Point.Y)
                                         .ToList();

            // For example, with the current point at (0,3), a start point at (2,1) and end maxima
            // at (5,4) and (1,2), (5,4) is blocked because 2 < 5, so only (1,2) remains.
            List<SpecialRoughingProfilePoint> possibleEndmaxima =
                SpecialEndProfilePoints.Where(x => x.Type == TypeOfSpecialRoughingProfilePoint.Maximum)
                                       .Where(x =>
                                                  x.Point.X > currentEndMaximum.Point.X + 1e-08 &&
                                                  !sectionWithHigherEndInFront.Any(
                                                      y => y.Start.Point.X < x.Point.X) &&
                                                  !smallerStartProfileYInFront.Any(y => y.Point.X < x.Point.X))
                                       .ToList();

            if (!possibleEndmaxima.Any())
            {
                return null;
            }

            // Among the end maxima not blocked, the highest one is returned.
            return possibleEndmaxima.OrderByDescending(x => x.Point.Y).First();
        }

        #endregion

        #endregion

        #region Minimum

        private void MinimumStartProfile(List<RoughingSection> sections, SpecialRoughingProfilePoint currentMinimum)
        {
            SpecialRoughingProfilePoint nextStartMaximum =
                RoughingSectionFactoryTools.GetNextStartMaximum(SpecialStartProfilePoints);

            // A further start maximum takes precedence: the walk jumps there without recording a
            // section from this minimum.
            if (nextStartMaximum != null)
            {
                Proceed(sections, nextStartMaximum);
                return;
            }

            // End-profile points are used only once no start maximum remains.
            ProceedWithEndProfilePoints();

            void ProceedWithEndProfilePoints()
            {
                SpecialRoughingProfilePoint nextEndProfileMaximumAboveStartMinimum =
                    RoughingSectionFactoryTools.GetNextEndProfileMaximumAboveStartMinimum(
                        SpecialEndProfilePoints,
                        currentMinimum);
                SpecialRoughingProfilePoint nextEndProfileMinimum =
                    RoughingSectionFactoryTools.GetNextEndProfileMinimum(SpecialEndProfilePoints, currentMinimum);

                // The higher of the two end-profile candidates wins.
                SpecialRoughingProfilePoint nextPoint =
                    new List<SpecialRoughingProfilePoint>
                    {
                        nextEndProfileMaximumAboveStartMinimum,
                        nextEndProfileMinimum,
                    }.Where(x => x != null).OrderByDescending(x => x.Point.Y).FirstOrDefault();

                if (nextPoint != null)
                {
                    // The same section adder is used as for the right side of an end maximum, with
                    // the start minimum as the section start.
                    RoughingSectionFactoryTools.AddMaximumEndProfileRightSection(sections, currentMinimum, nextPoint);

                    Proceed(sections, nextPoint);
                }
            }
        }

        #endregion

        private void RemoveProfilePointsInSecondQuadrantOfReferencePoint(SpecialRoughingProfilePoint referencePoint)
        {
            double tol = 1e-08;
            // Drops start points that lie left of the reference point (X at most ref.X - tol) and
            // not lower than ref.Y - tol. For example, with the reference at (5,5), a start point
            // at (3,5) is removed and one at (5,7) is kept.
            SpecialStartProfilePoints = SpecialStartProfilePoints.Where(
                                                                     x => x.Point.X > referencePoint.Point.X - tol ||
                                                                          x.Point.Y < referencePoint.Point.Y - tol)
                                                                 .ToList();
            // End points use + tol on Y, so an end point left of the reference at the same height,
            // such as (3,5), survives, unlike a start point.
            SpecialEndProfilePoints = SpecialEndProfilePoints.Where(
                                                                 x => x.Point.X > referencePoint.Point.X - tol ||
                                                                      x.Point.Y < referencePoint.Point.Y + tol)
                                                             .ToList();

            // The reference point passes its own filter, since X > X - tol holds, so it is removed
            // explicitly. Later lookups over these lists then no longer find it.
            SpecialStartProfilePoints.Remove(referencePoint);
            SpecialEndProfilePoints.Remove(referencePoint);
        }

        private void Proceed(List<RoughingSection> sections, SpecialRoughingProfilePoint currentPoint)
        {
            // Pruning comes before dispatch, so the handlers choose successors only from points
            // not left of and above the current one.
            RemoveProfilePointsInSecondQuadrantOfReferencePoint(currentPoint);

            switch (currentPoint.TypeOfProfile)
            {
                case TypeOfRoughingProfile.StartProfile:
                    ProceedMaximaAndMinimaOfStartProfile();
                    break;
                case TypeOfRoughingProfile.EndProfile:
                    ProceedMaximaAndMinimaOfEndProfile();
                    break;
            }

            void ProceedMaximaAndMinimaOfStartProfile()
            {
                switch (currentPoint.Type)
                {
                    case TypeOfSpecialRoughingProfilePoint.Maximum:
                        MaximumStartProfile(sections, currentPoint);
                        break;
                    case TypeOfSpecialRoughingProfilePoint.Minimum:
                        MinimumStartProfile(sections, currentPoint);
                        break;
                }
            }

            void ProceedMaximaAndMinimaOfEndProfile()
            {
                // Only end-profile maxima continue the walk. An end-profile minimum ends that
                // branch of the recursion.
                switch (currentPoint.Type)
                {
                    case TypeOfSpecialRoughingProfilePoint.Maximum:
                        MaximumEndProfile(sections, currentPoint);
                        break;
                }
            }
        }
    }
}
