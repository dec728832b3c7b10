/*
 * Orders a set of contour curves into one chain and records the points where that chain is broken.
 * The constructor sorts at once. Sort walks the endpoint entries from SortedCurveDataSets,
 * following each curve's far end to the nearest other endpoint, reversing curves as needed, and
 * starting a new series wherever that endpoint lies beyond the gap tolerance. ConnectSortedSeries
 * then joins the series end to end and fills GapPoints. SortToRightDirection turns a closed result
 * counter-clockwise and an open one towards increasing X. If no next endpoint is found, the input
 * order is kept and SortingDoneWithoutErrors stays false.
 */
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Interfaces;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Enumeration;
using Nortabex.Geometry.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using Direction = Nortabex.Geometry.Common.Direction;

namespace Nortabex.Geometry.Tools
{
    public class SortContourCurves
    {
        private readonly List<IContourCurve> _curves;
        private readonly TypeOfContour _type;
        /// <summary>
        /// Two endpoints farther apart than this count as separate. The value is used both for
        /// splitting series during the walk and for recording gap points.
        /// </summary>
        private readonly double _gapTolerance = 0.0000001;

        public SortContourCurves(IEnumerable<IContourCurve> curves, TypeOfContour type)
        {
            // The input is copied, and SortedCurves starts as another copy, so it holds the input
            // order until Sort replaces it.
            _curves = curves.ToList();
            _type = type;

            GapPoints = new List<IPoint>();
            SortedCurves = new List<IContourCurve>(_curves);

            Sort();
        }

        public List<IContourCurve> SortedCurves { get; private set; }

        public List<IPoint> GapPoints { get; private set; }

        public bool HasGaps => GapPoints.Count > 0;

        /// <summary>
        /// This is false only when Sort stopped because no next endpoint was found; SortedCurves
        /// then holds the input order and GapPoints is empty.
        /// </summary>
        public bool SortingDoneWithoutErrors { get; private set; }

        /// <summary>
        /// Adjusts gap points for the ends of a finished chain, which must hold at least one curve.
        /// For an open contour the chain's own start and end are not gaps, so they are removed if
        /// present; List.Remove drops only the first equal entry and ignores absent ones. For a
        /// closed contour, a start-to-end distance above the tolerance adds both points as a gap.
        /// </summary>
        public static void RemoveOrAddGapPointAtStartEnd(List<IContourCurve> connectedSeries, List<IPoint> gapPoints, TypeOfContour type, double gapTolerance)
        {
            switch (type)
            {
                case TypeOfContour.Open:
                    gapPoints.Remove(connectedSeries[0].StartPoint);
                    gapPoints.Remove(connectedSeries[connectedSeries.Count - 1].EndPoint);
                    break;

                case TypeOfContour.Closed:
                {
                    if (connectedSeries[0].StartPoint.Distance(connectedSeries[connectedSeries.Count - 1].EndPoint) > gapTolerance)
                    {
                        gapPoints.Add(connectedSeries[0].StartPoint);
                        gapPoints.Add(connectedSeries[connectedSeries.Count - 1].EndPoint);
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Builds connected series from the curves, then joins and orients them. With no curves the
        /// result is an empty list and the flag is still set to true.
        /// </summary>
        private void Sort()
        {
            var connecetedSeries = new List<List<IContourCurve>>();
            GapPoints = new List<IPoint>();
            SortingDoneWithoutErrors = false;

            // A single curve forms one series on its own, rebuilt through PropertyCurveFactory
            // with its Feed and BAngle.
            if (_curves.Count == 1)
            {
                connecetedSeries.Add(new List<IContourCurve>()
                {
                    PropertyCurveFactory.CreateContourCurve(_curves[0].Feed, _curves[0].BAngle, _curves[0])
                });
            }
            else if (_curves.Count > 1)
            {
                var curveDataSets = new SortedCurveDataSets(_curves.Cast<ICurve>().ToList()).SortedSets;
                var sortedSeries = new List<IContourCurve>();
                int currentIndex = 0;

                // Each pass removes two entries, those of the current curve. When two entries
                // remain they are taken as the last curve and appended inside the loop.
                while (curveDataSets.Count > 2)
                {
                    var currentStartIndex = curveDataSets[currentIndex].IndexInList;
                    var startPointIsStart = curveDataSets[currentIndex].IsStart;

                    // Finds the entry holding the same curve's other end.
                    var currentEndIndex = FindEndIndexToStartIndex(curveDataSets, currentIndex, currentStartIndex);

                    // The walk continues at the nearest foreign endpoint to that other end. If
                    // there is none, sorting stops with the input order and the flag left false.
                    IPoint nextPnt = FindNextNearestPoint(curveDataSets, currentIndex, currentEndIndex);
                    if (nextPnt == null)
                    {
                        SortedCurves = new List<IContourCurve>(_curves);
                        return;
                    }

                    // The current entry is the curve's end point, so the curve is reversed to run
                    // from there towards its other end.
                    if (!startPointIsStart)
                    {
                        //Reverse curve
                        var curve = (IContourCurve)curveDataSets[currentIndex].Curve;
                        curveDataSets[currentIndex] = new CurveDataSet(PropertyCurveFactory.CreateContourCurve(curve.Feed, curve.BAngle, curve.Reverse()), curveDataSets[currentIndex].IndexInList, curveDataSets[currentIndex].IsStart);
                    }

                    sortedSeries.Add((IContourCurve)curveDataSets[currentIndex].Curve);

                    // If the next endpoint is beyond the tolerance, the current series ends here
                    // and a fresh one starts; the break later shows up between series.
                    if (curveDataSets[currentEndIndex].Point.Distance(nextPnt) > _gapTolerance)
                    {
                        //Overlapping or gap happens
                        if (sortedSeries.Count > 0)
                        {
                            connecetedSeries.Add(sortedSeries);
                        }
                        sortedSeries = new List<IContourCurve>();
                    }

                    // Removes both entries of the current curve. The higher index goes first, so
                    // the lower one still points at the right entry.
                    RemoveAt(curveDataSets, currentIndex, currentEndIndex);
                    // Continues from the first entry whose point equals the found next point.
                    currentIndex = curveDataSets.IndexOf(curveDataSets.FirstOrDefault(sd => sd.Point.Equals(nextPnt)));

                    if (curveDataSets.Count == 2)
                    {
                        //Add last curve to profile
                        IPoint lastEndPoint = sortedSeries.Count > 0 ? sortedSeries[sortedSeries.Count - 1].EndPoint : connecetedSeries[connecetedSeries.Count - 1][connecetedSeries[connecetedSeries.Count - 1].Count - 1].EndPoint;
                        sortedSeries = AddLastCurveToConnectedSeries(sortedSeries, (IContourCurve)curveDataSets[0].Curve, lastEndPoint);
                        break;
                    }
                }

                if (sortedSeries.Count > 0)
                {
                    connecetedSeries.Add(sortedSeries);
                }
            }

            // Orientation is applied after joining, so the direction rule sees the whole chain.
            SortedCurves = SortToRightDirection(ConnectSortedSeries(connecetedSeries));

            SortingDoneWithoutErrors = true;
        }

        /// <summary>
        /// Returns the index of the curve's other entry: the first entry with this id, or the last
        /// one when the first is the current entry itself.
        /// </summary>
        private static int FindEndIndexToStartIndex(List<CurveDataSet> curveDataSet, int currentStartIndex, int currentCurveId)
        {
            int index = Convert.ToInt32(curveDataSet.FindIndex(idx => idx.IndexInList == currentCurveId));
            if (index == currentStartIndex)
            {
                index = Convert.ToInt32(curveDataSet.FindLastIndex(idx => idx.IndexInList == currentCurveId));
            }

            return index;
        }

        /// <summary>
        /// Searches a window of up to ten entries around the end entry rather than the whole list,
        /// and returns null if no candidate is found. Example: end index 12 in a list of 14 starts
        /// the window at 7, and since 7 + 10 passes the end, it takes the 7 entries 7 to 13. End
        /// indices up to 5 start the window at 0.
        /// </summary>
        private static IPoint FindNextNearestPoint(List<CurveDataSet> curveDataSet, int currentStartIndex, int currentEndIndex)
        {
            int range = 10;
            int start = currentEndIndex > range / 2 ? currentEndIndex - range / 2 : 0;
            List<CurveDataSet> pointsToSearch = curveDataSet.GetRange(start, start + range >= curveDataSet.Count ? curveDataSet.Count - start : range);
            int nearestEndPointIndex = FindIndexOfNearestToEndPoint(pointsToSearch, curveDataSet[currentStartIndex].Point, curveDataSet[currentEndIndex].Point);
            if (nearestEndPointIndex <= -1)
            {
                return null;
            }

            return pointsToSearch[nearestEndPointIndex].Point;
        }

        /// <summary>
        /// Returns the window index of the point nearest to the end point, skipping any point equal
        /// to the current curve's start or end, or -1 when every point is skipped. Distances must
        /// be below the 1e10 starting value to count, and ties keep the earlier entry.
        /// </summary>
        private static int FindIndexOfNearestToEndPoint(List<CurveDataSet> points, IPoint startPnt, IPoint endPnt)
        {
            double minimalDistance = 10000000000;
            int idx = -1;

            for (int i = 0; i < points.Count; i++)
            {
                if (!points[i].Point.Equals(endPnt) && !points[i].Point.Equals(startPnt))
                {
                    if (points[i].Point.Distance(endPnt) < minimalDistance)
                    {
                        minimalDistance = points[i].Point.Distance(endPnt);
                        idx = i;
                    }
                }
            }

            return idx;
        }

        private static void RemoveAt(List<CurveDataSet> dataSets, int index1, int index2)
        {
            for (int i = 0; i < 2; i++)
            {
                int index = i == 0 ? Math.Max(index1, index2) : Math.Min(index1, index2);
                dataSets.RemoveAt(index);
            }
        }

        /// <summary>
        /// Appends the final curve, reversed if its start is farther from the previous end point
        /// than its end is; equal distances keep it unreversed.
        /// </summary>
        private static List<IContourCurve> AddLastCurveToConnectedSeries(List<IContourCurve> connectedSeries, IContourCurve lastCurve, IPoint lastEndPoint)
        {
            var firstPnt = lastCurve.StartPoint;
            var lastPnt = lastCurve.EndPoint;

            if (firstPnt.Distance(lastEndPoint) > lastPnt.Distance(lastEndPoint))
            {
                lastCurve = PropertyCurveFactory.CreateContourCurve(lastCurve.Feed, lastCurve.BAngle, lastCurve.Reverse());
            }

            connectedSeries.Add(lastCurve);

            return connectedSeries;
        }

        /// <summary>
        /// An empty list is returned unchanged, and contour types other than Closed and Open keep
        /// their order.
        /// </summary>
        private List<IContourCurve> SortToRightDirection(List<IContourCurve> sortedContour)
        {
            if (sortedContour.Count > 0)
            {
                switch (_type)
                {
                    case TypeOfContour.Closed:
                        sortedContour = SetDirectionForClosedProfile(sortedContour);
                        break;
                    case TypeOfContour.Open:
                        sortedContour = SetDirectionForOpenProfile(sortedContour);
                        break;
                }
            }

            return sortedContour;
        }

        /// <summary>
        /// Starts from the first series and repeatedly merges whichever series has an end nearest
        /// to either end of the growing chain, then fixes gap points at the chain's own ends.
        /// GapPoints is reset here, and the input list is emptied as series are taken.
        /// </summary>
        private List<IContourCurve> ConnectSortedSeries(List<List<IContourCurve>> sortedSeries)
        {
            GapPoints = new List<IPoint>();

            var connecetedSeries = new List<IContourCurve>();
            if (sortedSeries.Count > 0)
            {
                connecetedSeries.AddRange(sortedSeries[0]);
                sortedSeries.RemoveAt(0);
                while (sortedSeries.Count > 0)
                {
                    double minimalDistance = 100000000000;
                    bool fitAtStartOfConnectedSeries = false;
                    bool changeDirectionOfSortedSeries = false;

                    IPoint startPntOfConnectedSeries = connecetedSeries[0].StartPoint;
                    IPoint endPntOfConnectedSeries = connecetedSeries[connecetedSeries.Count - 1].EndPoint;

                    // The four end pairings choose where and how a series attaches. Chain start to
                    // series start prepends it reversed; chain end to series start appends it as
                    // is; chain start to series end prepends it as is; chain end to series end
                    // appends it reversed.
                    int nearestIndex = FindIndexOfMimimumDistantSortedSeries(sortedSeries, startPntOfConnectedSeries, endPntOfConnectedSeries,
                        ref minimalDistance, ref fitAtStartOfConnectedSeries, ref changeDirectionOfSortedSeries);
                    List<IContourCurve> newSortedSeriesToAdd = changeDirectionOfSortedSeries ? sortedSeries[nearestIndex].ReverseList() : sortedSeries[nearestIndex];

                    // Beyond the tolerance, a series that closes on itself within 1e-10 is spliced
                    // in right after a chain curve ending at its start. That case counts as no
                    // gap, so its distance is set to 0.
                    if (minimalDistance > _gapTolerance)
                    {
                        if (newSortedSeriesToAdd[0].StartPoint.IsEqual(newSortedSeriesToAdd.Last().EndPoint, 1E-10))
                        {
                            if (connecetedSeries.Count(c => c.EndPoint.IsEqual(newSortedSeriesToAdd[0].StartPoint, 1E-10)) > 0)
                            {
                                int idx = connecetedSeries.IndexOf(connecetedSeries.First(c => c.EndPoint.IsEqual(newSortedSeriesToAdd[0].StartPoint, 1E-10)));
                                connecetedSeries.InsertRange(idx + 1, newSortedSeriesToAdd);
                                minimalDistance = 0;
                            }
                            else if (fitAtStartOfConnectedSeries)
                            {
                                connecetedSeries.InsertRange(0, newSortedSeriesToAdd);
                            }
                            else
                            {
                                connecetedSeries.AddRange(newSortedSeriesToAdd);
                            }
                        }
                        else if (fitAtStartOfConnectedSeries)
                        {
                            connecetedSeries.InsertRange(0, newSortedSeriesToAdd);
                        }
                        else
                        {
                            connecetedSeries.AddRange(newSortedSeriesToAdd);
                        }
                    }
                    else if (fitAtStartOfConnectedSeries)
                    {
                        connecetedSeries.InsertRange(0, newSortedSeriesToAdd);
                    }
                    else
                    {
                        connecetedSeries.AddRange(newSortedSeriesToAdd);
                    }

                    sortedSeries.RemoveAt(nearestIndex);

                    // A gap is recorded as a pair of points: the chain end the series was attached
                    // to, and the facing end of the new series.
                    if (minimalDistance > _gapTolerance)
                    {
                        // Gap found
                        if (fitAtStartOfConnectedSeries)
                        {
                            GapPoints.Add(startPntOfConnectedSeries);
                            GapPoints.Add(newSortedSeriesToAdd[newSortedSeriesToAdd.Count - 1].EndPoint);
                        }
                        else
                        {
                            GapPoints.Add(endPntOfConnectedSeries);
                            GapPoints.Add(newSortedSeriesToAdd[0].StartPoint);
                        }
                    }
                }

                RemoveOrAddGapPointAtStartEnd(connecetedSeries, GapPoints, _type, _gapTolerance);
            }

            return connecetedSeries;
        }

        /// <summary>
        /// Scans every series and keeps the strictly smallest of the four distances between the
        /// chain's ends and the series' ends, setting the attach-side and reversal flags for that
        /// match. Ties keep the earlier candidate, and -1 is returned only if no distance falls
        /// below the caller's starting value.
        /// </summary>
        private static int FindIndexOfMimimumDistantSortedSeries(List<List<IContourCurve>> sortedSeries, IPoint startPntOfConnectedSeries, IPoint endPntOfConnectedSeries,
            ref double minimalDistance, ref bool fitAtStartOfConnectedSeries, ref bool changeDirectionOfSortedSeries)
        {
            int idx = -1;
            for (int i = 0; i < sortedSeries.Count; i++)
            {
                if (startPntOfConnectedSeries.Distance(sortedSeries[i][0].StartPoint) < minimalDistance)
                {
                    // Starting-point of an other sorted series is nearer, than min
                    minimalDistance = startPntOfConnectedSeries.Distance(sortedSeries[i][0].StartPoint);
                    idx = i;
                    fitAtStartOfConnectedSeries = true;
                    changeDirectionOfSortedSeries = true;
                }

                if (endPntOfConnectedSeries.Distance(sortedSeries[i][0].StartPoint) < minimalDistance)
                {
                    // Starting-end of an other sorted series is nearer, than min
                    minimalDistance = endPntOfConnectedSeries.Distance(sortedSeries[i][0].StartPoint);
                    idx = i;
                    fitAtStartOfConnectedSeries = false;
                    changeDirectionOfSortedSeries = false;
                }

                if (startPntOfConnectedSeries.Distance(sortedSeries[i][sortedSeries[i].Count - 1].EndPoint) < minimalDistance)
                {
                    // End-point of an other sorted series is nearer, than min
                    minimalDistance = startPntOfConnectedSeries.Distance(sortedSeries[i][sortedSeries[i].Count - 1].EndPoint);
                    idx = i;
                    fitAtStartOfConnectedSeries = true;
                    changeDirectionOfSortedSeries = false;
                }

                if (endPntOfConnectedSeries.Distance(sortedSeries[i][sortedSeries[i].Count - 1].EndPoint) < minimalDistance)
                {
                    // Ending-end of an other sorted series is nearer, than min
                    minimalDistance = endPntOfConnectedSeries.Distance(sortedSeries[i][sortedSeries[i].Count - 1].EndPoint);
                    idx = i;
                    fitAtStartOfConnectedSeries = false;
                    changeDirectionOfSortedSeries = true;
                }
            }

            return idx;
        }

        /// <summary>
        /// The SetDirection extension turns a non-empty closed contour counter-clockwise.
        /// </summary>
        private static List<IContourCurve> SetDirectionForClosedProfile(List<IContourCurve> profile)
        {
            if (profile.Count > 0)
            {
                profile = profile.SetDirection(Direction.CounterClockWise);
            }

            return profile;
        }

        /// <summary>
        /// An open contour is reversed when its first start X is greater than its last end X, so it
        /// runs towards increasing X; equal X values keep the order.
        /// </summary>
        private static List<IContourCurve> SetDirectionForOpenProfile(List<IContourCurve> profile)
        {
            if (profile.Count > 0)
            {
                // Contour is open, if first X-Coordinate of first curve is smaller than last X-Coordinate of last curve => no rotation
                var firstX = profile[0].StartPoint.X;
                var lastX = profile[profile.Count - 1].EndPoint.X;

                if (firstX > lastX)
                {
                    return profile.ReverseList();
                }
            }

            return profile;
        }
    }
}
