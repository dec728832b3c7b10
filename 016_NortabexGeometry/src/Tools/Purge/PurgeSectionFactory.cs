/*
 * Splits the region between a start profile and an end profile into purge sections, each a
 * vertical span from one special point (a local maximum or minimum) down to a lower one. The
 * constructor keeps both point lists in profile order and also merges them into one list sorted
 * from highest to lowest Y. Most searches scan that merged list, so FirstOrDefault yields the
 * highest matching point. GetPurgeSectionList starts at the first start-profile maximum and walks
 * depth-first through four mutually recursive steps: down from a start maximum, on from a start
 * minimum, and left and right from an end maximum. Each step adds its section through AddSection
 * before it recurses, so the result list comes out in walk order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.EnumerableExtensions;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Enumeration;
using Nortabex.Annotations;

namespace Nortabex.Geometry.Tools.Purge
{
        
    [ExcludedFromCodeAnalysis]
    public class PurgeSectionFactory
        {
            /// <summary>
            /// Start-profile points in profile order; a point's position here (via IndexOf) defines
            /// which points count as "next" and "last" in the start-profile searches.
            /// </summary>
            private readonly List<SpecialPurgeProfilePoint> _specialStartProfilePoints;
            /// <summary>
            /// End-profile points in profile order; neighbour lookups and the every-second-point
            /// checks index into this list.
            /// </summary>
            private readonly List<SpecialPurgeProfilePoint> _specialEndProfilePoints;
            /// <summary>
            /// Both lists merged, highest Y first with level points ordered left to right, so a
            /// FirstOrDefault over it returns the highest point that matches.
            /// </summary>
            private readonly List<SpecialPurgeProfilePoint> _specialPurgingProfilePointsSortedDescendingByY;

            public PurgeSectionFactory(
                List<SpecialPurgeProfilePoint> specialStartProfilePoints,
                List<SpecialPurgeProfilePoint> specialEndProfilePoints)
            {
                _specialStartProfilePoints = specialStartProfilePoints;
                _specialEndProfilePoints = specialEndProfilePoints;

                // Copied into a new list so that the AddRange below does not grow the caller's
                // start list.
                var allSpecialPurgeProfilePoints = new List<SpecialPurgeProfilePoint>(_specialStartProfilePoints);
                allSpecialPurgeProfilePoints.AddRange(_specialEndProfilePoints);
                _specialPurgingProfilePointsSortedDescendingByY = SortSpecialPurgingProfilePointByDescendingY(allSpecialPurgeProfilePoints);
            }

            /// <summary>
            /// Sorts by descending Y and then ascending X, treating Y values that differ by less
            /// than 1e-8 as level.
            /// </summary>
            public static List<SpecialPurgeProfilePoint> SortSpecialPurgingProfilePointByDescendingY(List<SpecialPurgeProfilePoint> specialPurgeProfilePoint)
            {
                // ThenBy orders by X only when Y values are exactly equal, so points whose Y
                // differ by a rounding amount can still end up with X reversed; the loop below
                // repairs that.
                var sortedList =
                    new List<SpecialPurgeProfilePoint>(specialPurgeProfilePoint.OrderByDescending(item => item.Point.Y).ThenBy(item => item.Point.X))
                        .ToList();
                // Adjacent pairs that are level within 1e-8 are swapped into ascending X. After a
                // swap the index steps back, so the moved element is compared again with its new
                // left neighbour, much like an insertion sort.
                for (var i = 0; i < sortedList.Count - 1; i++)
                {
                    if (Math.Abs(sortedList[i].Point.Y - sortedList[i + 1].Point.Y) < 1e-8 && sortedList[i].Point.X > sortedList[i + 1].Point.X)
                    {
                        var store = sortedList[i];
                        sortedList[i] = sortedList[i + 1];
                        sortedList[i + 1] = store;
                        // Together with the loop's i++, a swap at i > 0 rechecks pair i-1, and a
                        // swap at i = 0 rechecks pair 0. Example: (4, 5+1e-9) and (1, 5) sort as X
                        // 4, 1; they are level within 1e-8, so they swap to X 1, 4.
                        i = i > 0 ? i - 2 : i - 1;
                    }
                }
                return sortedList;
            }

            public List<PurgeSection> GetPurgeSectionList()
            {
                var retValue = new List<PurgeSection>();
                // First throws InvalidOperationException when the start profile has no maximum.
                var currentSpecialPoint = _specialStartProfilePoints.First(item => item.Type == TypeOfSpecialPurgeProfilePoint.Maximum);
                // The walk begins with -10000 as the left X bound for end points.
                MaximumStartProfile(retValue, currentSpecialPoint, -10000d);
                return retValue;
            }

            /// <summary>
            /// Returns the first start-profile minimum that comes after the given point in profile
            /// order, or null if there is none.
            /// </summary>
            private SpecialPurgeProfilePoint GetNextStartProfileMinimum(SpecialPurgeProfilePoint currentSpecialPoint)
            {
                return
                    _specialStartProfilePoints.FirstOrDefault(
                        sp =>
                            sp.Type == TypeOfSpecialPurgeProfilePoint.Minimum &&
                            _specialStartProfilePoints.IndexOf(sp) > _specialStartProfilePoints.IndexOf(currentSpecialPoint));
            }

            /// <summary>
            /// Returns the closest start-profile minimum before the given point in profile order,
            /// or null if there is none.
            /// </summary>
            private SpecialPurgeProfilePoint GetLastStartProfileMinimum(SpecialPurgeProfilePoint currentSpecialPoint)
            {
                return _specialStartProfilePoints.FindLast(
                        sp =>
                            sp.Type == TypeOfSpecialPurgeProfilePoint.Minimum &&
                            _specialStartProfilePoints.IndexOf(sp) < _specialStartProfilePoints.IndexOf(currentSpecialPoint));
            }

            /// <summary>
            /// Chooses the end-profile point a start maximum drops to when no later start minimum
            /// exists. There are two candidates, both at or below the start maximum: one at or
            /// right of it and one at or left of it.
            /// </summary>
            private SpecialPurgeProfilePoint GetNextEndProfilePointFromStartMaximum(SpecialPurgeProfilePoint currentSpecialPoint)
            {
                SpecialPurgeProfilePoint nextEndPointWithXLargerThanCurrent =
                    GetNextEndProfilePointWithXLargerThanCurrentSpecialPoint(currentSpecialPoint);
                SpecialPurgeProfilePoint nextEndPointWithXSmallerThanCurrent =
                    GetNextEndProfilePointWithXSmallerThanCurrentSpecialPoint(currentSpecialPoint);
                if (nextEndPointWithXLargerThanCurrent != null && nextEndPointWithXSmallerThanCurrent != null)
                {
                    SpecialPurgeProfilePoint lastMinimumStartPoint =
                        GetLastStartProfileMinimum(currentSpecialPoint);
                    // With no earlier start minimum, the higher candidate wins; on equal Y the
                    // left candidate wins.
                    if (lastMinimumStartPoint == null)
                    {
                        return nextEndPointWithXLargerThanCurrent.Point.Y > nextEndPointWithXSmallerThanCurrent.Point.Y
                                   ? nextEndPointWithXLargerThanCurrent
                                   : nextEndPointWithXSmallerThanCurrent;
                    }
                    else
                    {
                        // With an earlier start minimum, the right candidate is taken if that
                        // minimum lies right of the left candidate, and the left candidate
                        // otherwise. Example: minimum at X 4, left candidate at X 2 gives the
                        // right candidate.
                        return lastMinimumStartPoint.Point.X > nextEndPointWithXSmallerThanCurrent.Point.X
                                   ? nextEndPointWithXLargerThanCurrent
                                   : nextEndPointWithXSmallerThanCurrent;
                    }
                }
                // With only one candidate, that one is returned; the result is null when neither
                // exists.
                if (nextEndPointWithXSmallerThanCurrent != null)
                {
                    return nextEndPointWithXSmallerThanCurrent;
                }
                return nextEndPointWithXLargerThanCurrent;
            }

            /// <summary>
            /// Highest end-profile point that is at or below the given point's Y and at or right of
            /// its X, both within a 1e-10 tolerance.
            /// </summary>
            private SpecialPurgeProfilePoint GetNextEndProfilePointWithXLargerThanCurrentSpecialPoint(SpecialPurgeProfilePoint currentSpecialPoint)
            {
                return _specialPurgingProfilePointsSortedDescendingByY.FirstOrDefault(
                    sp => sp.TypeOfProfile == TypeOfPurgeProfile.EndProfile && currentSpecialPoint.Point.Y - sp.Point.Y > -1e-10 &&
                          sp.Point.X - currentSpecialPoint.Point.X > -1e-10);
            }

            /// <summary>
            /// Highest end-profile point whose Y lies between the given point and the next start
            /// minimum (inclusive within 1e-10) and whose X is strictly greater than
            /// currentMinimumX. The end profile's first point is skipped.
            /// </summary>
            private SpecialPurgeProfilePoint GetNextEndProfilePointWithYLargerThanNextStartProfileMinimum(
                SpecialPurgeProfilePoint currentSpecialPoint,
                SpecialPurgeProfilePoint nextStartProfileMinimum,
                double currentMinimumX)
            {
                return _specialPurgingProfilePointsSortedDescendingByY.FirstOrDefault(
                    sp => _specialEndProfilePoints.IndexOf(sp) != 0 && sp.TypeOfProfile == TypeOfPurgeProfile.EndProfile &&
                          currentSpecialPoint.Point.Y - sp.Point.Y > -1e-10 && sp.Point.Y - nextStartProfileMinimum.Point.Y > -1e-10 &&
                          sp.Point.X > currentMinimumX);
            }

            /// <summary>
            /// End-profile points at or below and at or left of the given point are reduced by
            /// MinimumByOrDefault on their Y drop from it, so the smallest drop, meaning the
            /// highest such point, is sought.
            /// </summary>
            private SpecialPurgeProfilePoint GetNextEndProfilePointWithXSmallerThanCurrentSpecialPoint(SpecialPurgeProfilePoint currentSpecialPoint)
            {
                return _specialPurgingProfilePointsSortedDescendingByY
                    .Where(
                        sp => sp.TypeOfProfile == TypeOfPurgeProfile.EndProfile &&
                              currentSpecialPoint.Point.Y - sp.Point.Y > -1e-10 && currentSpecialPoint.Point.X - sp.Point.X > -1e-10)
                    .MinimumByOrDefault(sp => currentSpecialPoint.Point.Y - sp.Point.Y);
            }

            /// <summary>
            /// Builds the section hanging from a start maximum and continues the walk.
            /// currentMinimumX is the left bound for end points; MinimumStartProfile sets it to the
            /// preceding start minimum's X.
            /// </summary>
            private void MaximumStartProfile(List<PurgeSection> sections, SpecialPurgeProfilePoint currentSpecialPoint, double currentMinimumX)
            {
                var newSection = new PurgeSection(PurgeSectionType.MaximumStartProfile) { Start = currentSpecialPoint };
                SpecialPurgeProfilePoint nextStartProfileMinimum = GetNextStartProfileMinimum(currentSpecialPoint);
                // When a later start minimum exists, only end points no lower than that minimum
                // count; otherwise GetNextEndProfilePointFromStartMaximum picks the end point.
                SpecialPurgeProfilePoint nextEndPoint = nextStartProfileMinimum != null
                                                            ? GetNextEndProfilePointWithYLargerThanNextStartProfileMinimum(
                                                                currentSpecialPoint,
                                                                nextStartProfileMinimum,
                                                                currentMinimumX)
                                                            : GetNextEndProfilePointFromStartMaximum(
                                                                currentSpecialPoint);
                // The section stops at the start minimum when no end point was found or when the
                // minimum lies left of the end point. End can then be null, and AddSection drops
                // such a section. Example: minimum at X 3 and end point at X 5 means the walk goes
                // on from the minimum.
                if (nextEndPoint == null || (nextStartProfileMinimum != null && nextStartProfileMinimum.Point.X < nextEndPoint.Point.X))
                {
                    newSection.End = nextStartProfileMinimum;
                    AddSection(sections, newSection);
                    if (nextStartProfileMinimum != null)
                    {
                        MinimumStartProfile(sections, nextStartProfileMinimum);
                    }
                    return;
                }

                newSection.End = nextEndPoint;
                AddSection(sections, newSection);
                // Reaching an end maximum branches the walk both ways from it, with the left
                // branch still bounded by currentMinimumX.
                if (nextEndPoint.Type == TypeOfSpecialPurgeProfilePoint.Maximum)
                {
                    MaximumEndProfilePointToLeft(sections, nextEndPoint, currentMinimumX);
                    MaximumEndProfilePointToRight(sections, nextEndPoint);
                }
                else
                {
                    // Reaching an end minimum: the walk resumes rightward from the highest end
                    // point at or below and at or right of the start maximum, if there is one.
                    SpecialPurgeProfilePoint nextEndPointWithXLargerThanCurrent =
                        GetNextEndProfilePointWithXLargerThanCurrentSpecialPoint(currentSpecialPoint);
                    if (nextEndPointWithXLargerThanCurrent != null)
                    {
                        MaximumEndProfilePointToRight(sections, nextEndPointWithXLargerThanCurrent);
                    }
                }
            }

            /// <summary>
            /// Continues the walk after a start minimum: it moves on to the next start maximum, or,
            /// if none remains, drops to the end profile.
            /// </summary>
            private void MinimumStartProfile(List<PurgeSection> sections, SpecialPurgeProfilePoint currentProfilePoint)
            {
                SpecialPurgeProfilePoint nextStartProfileMaximum =
                    _specialStartProfilePoints.FirstOrDefault(
                        sp => sp.Type == TypeOfSpecialPurgeProfilePoint.Maximum && _specialStartProfilePoints.IndexOf(sp) > _specialStartProfilePoints.IndexOf(currentProfilePoint));
                if (nextStartProfileMaximum != null)
                {
                    // The minimum's X becomes the left bound for end points under the next start
                    // maximum.
                    MaximumStartProfile(sections, nextStartProfileMaximum, currentProfilePoint.Point.X);
                    return;
                }
                // Highest end-profile maximum lying more than 1e-10 below the minimum.
                SpecialPurgeProfilePoint nextEndProfileMaximumWithLargerY =
                    _specialPurgingProfilePointsSortedDescendingByY.FirstOrDefault(
                        sp => sp.TypeOfProfile == TypeOfPurgeProfile.EndProfile && sp.Type == TypeOfSpecialPurgeProfilePoint.Maximum &&
                            currentProfilePoint.Point.Y - sp.Point.Y > 1e-10);
                if (nextEndProfileMaximumWithLargerY != null)
                {
                    var newSection = new PurgeSection(PurgeSectionType.MaximumEndProfileRight) { Start = currentProfilePoint, End = nextEndProfileMaximumWithLargerY };
                    AddSection(sections, newSection);
                    // The left branch from here gets -10000 as its X bound.
                    MaximumEndProfilePointToLeft(sections, nextEndProfileMaximumWithLargerY, -10000);
                    MaximumEndProfilePointToRight(sections, nextEndProfileMaximumWithLargerY);
                    return;
                }
                // If there is no end maximum below, the variable is reused for the highest
                // end-profile minimum below. That point gets a final section with no further
                // recursion.
                nextEndProfileMaximumWithLargerY =
                    _specialPurgingProfilePointsSortedDescendingByY.FirstOrDefault(
                        sp =>
                        sp.TypeOfProfile == TypeOfPurgeProfile.EndProfile && sp.Type == TypeOfSpecialPurgeProfilePoint.Minimum &&
                        currentProfilePoint.Point.Y - sp.Point.Y > 1e-10);
                if (nextEndProfileMaximumWithLargerY != null)
                {
                    var newSection = new PurgeSection(PurgeSectionType.MaximumEndProfileRight) { Start = currentProfilePoint, End = nextEndProfileMaximumWithLargerY };
                    AddSection(sections, newSection);
                }
            }

            /// <summary>
            /// Builds the section running leftward from an end maximum and continues the walk. The
            /// candidate is the highest end maximum strictly left of and below the current one, and
            /// not left of currentMinimumX.
            /// </summary>
            private void MaximumEndProfilePointToLeft(List<PurgeSection> sections, SpecialPurgeProfilePoint currentProfilePoint, double currentMinimumX)
            {
                var newSection = new PurgeSection(PurgeSectionType.MaximumEndProfileLeft) { Start = currentProfilePoint };
                SpecialPurgeProfilePoint nextEndProfilePointWithLargerY =
                    _specialPurgingProfilePointsSortedDescendingByY.FirstOrDefault(
                        sp =>
                        sp.TypeOfProfile == TypeOfPurgeProfile.EndProfile && sp.Type == TypeOfSpecialPurgeProfilePoint.Maximum &&
                        sp.Point.X >= currentMinimumX && currentProfilePoint.Point.X - sp.Point.X > 1e-10 &&
                        currentProfilePoint.Point.Y - sp.Point.Y > 1e-10);

                int indexCurrentProfilePoint = _specialEndProfilePoints.IndexOf(currentProfilePoint);

                // When the candidate is more than two positions earlier, every second end point,
                // from two before the current point down to (but not including) the candidate, is
                // checked; any that is higher discards the candidate. Example: current index 7 and
                // candidate index 2 check indices 5 and 3.
                if (nextEndProfilePointWithLargerY != null && indexCurrentProfilePoint - _specialEndProfilePoints.IndexOf(nextEndProfilePointWithLargerY) > 2)
                {
                    for (int i = indexCurrentProfilePoint - 2; i > _specialEndProfilePoints.IndexOf(nextEndProfilePointWithLargerY); i = i - 2)
                    {
                        if (_specialEndProfilePoints[i].Point.Y > nextEndProfilePointWithLargerY.Point.Y)
                        {
                            nextEndProfilePointWithLargerY = null;
                            break;
                        }
                    }
                }

                // The immediately preceding end-profile point, or null for the first point.
                var neighbour = indexCurrentProfilePoint > 0 ? _specialEndProfilePoints[indexCurrentProfilePoint - 1] : null;

                if (neighbour != null || nextEndProfilePointWithLargerY != null)
                {
                    var tmpPointList = new List<SpecialPurgeProfilePoint>
                                           {
                                               neighbour,
                                               nextEndProfilePointWithLargerY
                                           };

                    // Picks the higher of neighbour and candidate, skipping nulls. A later entry
                    // wins only with strictly greater Y, so on equal Y the neighbour wins.
                    int indexOfMaximumPointY = tmpPointList.FindIndex(sp => sp != null);
                    for (int i = tmpPointList.FindIndex(sp => sp != null) + 1; i < tmpPointList.Count; i++)
                    {
                        if (tmpPointList[i] != null && tmpPointList[i].Point.Y > tmpPointList[indexOfMaximumPointY].Point.Y)
                        {
                            indexOfMaximumPointY = i;
                        }
                    }
                    switch (indexOfMaximumPointY)
                    {
                        // Ending at the neighbour stops this branch.
                        case 0:
                            newSection.End = neighbour;
                            AddSection(sections, newSection);
                            break;
                        // Ending at the candidate recurses both ways from it, keeping the same
                        // left bound.
                        case 1:
                            newSection.End = nextEndProfilePointWithLargerY;
                            AddSection(sections, newSection);
                            MaximumEndProfilePointToLeft(sections, nextEndProfilePointWithLargerY, currentMinimumX);
                            MaximumEndProfilePointToRight(
                                sections, nextEndProfilePointWithLargerY);
                            break;
                    }
                }
            }

            /// <summary>
            /// Builds the section running rightward from an end maximum; a start-profile minimum is
            /// also a possible end here.
            /// </summary>
            private void MaximumEndProfilePointToRight(
                List<PurgeSection> sections,
                SpecialPurgeProfilePoint currentProfilePoint)
            {
                var newSection = new PurgeSection(PurgeSectionType.MaximumEndProfileRight) { Start = currentProfilePoint };
                // Highest start-profile minimum strictly right of and below the current point,
                // excluding the last start-profile point.
                SpecialPurgeProfilePoint nextStartProfileMinimum =
                    _specialPurgingProfilePointsSortedDescendingByY.FirstOrDefault(
                        sp =>
                        sp.TypeOfProfile == TypeOfPurgeProfile.StartProfile && sp.Type == TypeOfSpecialPurgeProfilePoint.Minimum &&
                        sp.Point.X - currentProfilePoint.Point.X > 1e-10 && currentProfilePoint.Point.Y - sp.Point.Y > 1e-10 &&
                        (_specialStartProfilePoints.IndexOf(sp) != _specialStartProfilePoints.Count - 1));
                // Highest end maximum strictly right of the current point, at or below it within
                // 1e-10, and strictly left of that start minimum.
                SpecialPurgeProfilePoint nextEndProfilePointWithLargerY =
                    _specialPurgingProfilePointsSortedDescendingByY.FirstOrDefault(
                        sp =>
                        {
                            if (sp.TypeOfProfile == TypeOfPurgeProfile.EndProfile &&
                                sp.Type == TypeOfSpecialPurgeProfilePoint.Maximum &&
                                sp.Point.X - currentProfilePoint.Point.X > 1e-10 &&
                                nextStartProfileMinimum?.Point.X - sp.Point.X > 1e-10)
                            {
                                return currentProfilePoint.Point.Y - sp.Point.Y > -1e-10;
                            }
                            return false;
                        });

                if (nextStartProfileMinimum == null)
                {
                    nextEndProfilePointWithLargerY =
                        _specialPurgingProfilePointsSortedDescendingByY.FirstOrDefault(
                            sp => sp.TypeOfProfile == TypeOfPurgeProfile.EndProfile &&
                                  sp.Type == TypeOfSpecialPurgeProfilePoint.Maximum &&
                                  sp.Point.X - currentProfilePoint.Point.X > 1e-10 &&
                                  currentProfilePoint.Point.Y - sp.Point.Y > -1e-10);
                }

                int indexCurrentProfilePoint = _specialEndProfilePoints.IndexOf(currentProfilePoint);
                // Same every-second-point check mirrored to the right. Example: current index 2
                // and candidate index 7 check indices 4 and 6.
                if (nextEndProfilePointWithLargerY != null && _specialEndProfilePoints.IndexOf(nextEndProfilePointWithLargerY) - indexCurrentProfilePoint > 2)
                {
                    for (int i = indexCurrentProfilePoint + 2; i < _specialEndProfilePoints.IndexOf(nextEndProfilePointWithLargerY); i = i + 2)
                    {
                        if (_specialEndProfilePoints[i].Point.Y > nextEndProfilePointWithLargerY.Point.Y)
                        {
                            nextEndProfilePointWithLargerY = null;
                            break;
                        }
                    }
                }

                // The immediately following end-profile point, or null for the last point.
                var neighbour = indexCurrentProfilePoint < _specialEndProfilePoints.Count - 1
                                    ? _specialEndProfilePoints[indexCurrentProfilePoint + 1]
                                    : null;
                if (nextStartProfileMinimum != null || neighbour != null || nextEndProfilePointWithLargerY != null)
                {
                    var tmpPointList = new List<SpecialPurgeProfilePoint>
                                           {
                                               nextStartProfileMinimum,
                                               neighbour,
                                               nextEndProfilePointWithLargerY
                                           };

                    // Highest of the three candidates; on equal Y the earlier entry wins, in the
                    // order start minimum, neighbour, candidate.
                    int indexOfMaximumPointY = tmpPointList.FindIndex(sp => sp != null);
                    for (int i = tmpPointList.FindIndex(sp => sp != null) + 1; i < tmpPointList.Count; i++)
                    {
                        if (tmpPointList[i] != null && tmpPointList[i].Point.Y > tmpPointList[indexOfMaximumPointY].Point.Y)
                        {
                            indexOfMaximumPointY = i;
                        }
                    }
                    switch (indexOfMaximumPointY)
                    {
                        // Ending at a start minimum hands the walk back to MinimumStartProfile.
                        case 0:
                            newSection.End = nextStartProfileMinimum;
                            AddSection(sections, newSection);
                            MinimumStartProfile(sections, nextStartProfileMinimum);
                            break;
                        case 1:
                            newSection.End = neighbour;
                            AddSection(sections, newSection);
                            break;
                        case 2:
                            newSection.End = nextEndProfilePointWithLargerY;
                            AddSection(sections, newSection);
                            // The current point's X becomes the left bound, so the left branch
                            // from the candidate stays right of the current point.
                            MaximumEndProfilePointToLeft(
                                sections,
                                nextEndProfilePointWithLargerY, currentProfilePoint.Point.X);
                            MaximumEndProfilePointToRight(
                                sections,
                                nextEndProfilePointWithLargerY);
                            break;
                    }
                }
            }

            /// <summary>
            /// Keeps a section only if it has an End and its two ends differ in Y by more than
            /// 1e-8. Most callers continue the walk from End even when a level section is dropped.
            /// </summary>
            public static void AddSection(List<PurgeSection> sections, PurgeSection section)
            {
                if (section.End != null && Math.Abs(section.Start.Point.Y - section.End.Point.Y) > 1e-8)
                {
                    sections.Add(section);
                }
            }
        }
}
