using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.BLACKCAMSolution.Logging.Aspects;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.ToolCollection.Types;

namespace Nortabex.Geometry.Core.Tools
{
    /// <summary>
    /// This class is used for sorting curve. This is done by calculating the closest point to each other. 
    /// All curves are divided to a starting and beginning <see cref="CurveDataSet"/>s.
    /// These datasets are sorted by the distance to a p(-1|0|0) point. This point is before the starting point, so 
    /// the algorithm can identify the starting point, which needs to be processed firstly. With the sorted <see cref="CurveDataSet"/>s, the
    /// closest <see cref="CurveDataSet"/> to the endpoint of the first one is searched (in a certain range based on a heuristic 
    /// approach), the direction of the found <see cref="CurveDataSet"/> and the current one are changed, so the 
    /// correct direction is given. This could cause gaps, because always the first searched <see cref="CurveDataSet"/>'s
    /// starting point goes to the end point of the currently processing <see cref="CurveDataSet"/>. The length of this gap is saved and gaps over a certain
    /// size are output.
    /// </summary>
    [ExcludedFromCodeAnalysis]
    public class SortCurves
    {
        /// <summary>
        /// The list of curves, which shall be sorted.
        /// </summary>
        private readonly List<ICurve> _curves;

        /// <summary>
        /// The length of a gap between two end points of curves, whereat a gap identification should be possible.
        /// </summary>
        private readonly double _gapTolerance = 0.0000001;
        
        /// <summary>
        /// Determines the type of contour (open or closed the started profile is).
        /// </summary>
        private readonly TypeOfContour _type;

        /// <summary>
        /// Strategy for rotating shape to have correct machining direction.
        /// </summary>
        private readonly ISetDirectionStrategy _setDirectionStrategy;
        
        /// <summary>
        /// Constructor of the SortCurve class.
        /// </summary>
        /// <param name="curves">The curves, which need to be sorted.</param>
        /// <param name="type">The type of the child curves (open or closed).</param>
        /// <param name="setDirectionStrategy">Strategy for rotating shape to have correct machining direction</param>
        [LogMethodCall]
        public SortCurves(IEnumerable<ICurve> curves, TypeOfContour type, ISetDirectionStrategy setDirectionStrategy = null)
        {
            // The input is copied to a list so the sort works on a fixed snapshot; the constructor
            // runs the whole sort, so results are ready once it returns.
            _curves = curves.ToList();
            _type = type;
            // Without a strategy the default one is used, as RoundCurves does.
            _setDirectionStrategy = setDirectionStrategy ?? new SetDirectionDefault();
            Sort();
        }
        #region public properties..

        /// <summary>
        /// The strategy to set the direction of the contours at the end of the sorting process. If no strategy is given,
        /// the default ordering of the directions is preserved at the end.
        /// </summary>
        public ISetDirectionStrategy SetDirectionStrategy => _setDirectionStrategy;

        /// <summary>
        /// List of curves, which are sorted. It needs to contains free space between each two successive
        /// curves or the sorting process ran into troubles. Contains the unsorted input curves if no sort calculation was possible.
        /// </summary>
        public List<ICurve> SortedCurves { get; private set; }

        /// <summary>
        /// Output a list of gaped end point of successive curves, which are not in sorted order.
        /// </summary>
        public List<IPoint> GapPoints { get; private set; }

        /// <summary>
        /// A bool indicating if <see cref="GapPoints"/> contains gaps.
        /// </summary>
        public bool HasGaps => GapPoints.Count > 0;

        /// <summary>
        /// Shows if the sorting was finished without any errors or the input data is wrong, which does then generate an empty output.
        /// Therefore <see cref="SortedCurves"/> means no change, the input otherwise.
        /// </summary>
        public bool SortingDoneWithoutErrors { get; private set; }
        #endregion

        #region public methods

        /// <summary>
        /// Sort a list of curves to one curve (every curve contains a different geometric data type).
        /// All curves start at the same point and ends at the same point (must be same direction).
        /// </summary>
        /// <param name="connectedSeries">Need to be sorted and has minimum of 2 elements if its a closed profile.</param>
        /// <param name="gapPoints">Gap points which are not connected by space between curves (which are not in sorted order).</param>
        /// <param name="type">Define type of input curves (open or closec).</param>
        /// <param name="gapTolerance">Gap tolerance to determine an unnatural height jump between the start and end curves.</param>
        public static void RemoveOrAddGapPointAtStartEnd(List<ICurve> connectedSeries,
            List<IPoint> gapPoints, TypeOfContour type, double gapTolerance)
        {
            // Requires a non-empty series: index 0 and Count - 1 are read without a check.
            switch (type)
            {
                // for closed curves, if for some reason the closed path is open and it shouldn't, add endpoints of open path
                case TypeOfContour.Closed when connectedSeries[0].StartPoint.Distance(connectedSeries[connectedSeries.Count - 1].EndPoint) > gapTolerance:
                    // A closed profile whose ends lie further apart than the tolerance reports
                    // both loose ends as gaps, e.g. start (0,0) and end (0,2) with tolerance 0.5
                    // add both points.
                    gapPoints.Add(connectedSeries[0].StartPoint);
                    gapPoints.Add(connectedSeries[connectedSeries.Count - 1].EndPoint);
                    break;
                // Any other type, or a closed profile whose ends meet within tolerance, leaves the
                // gap list unchanged.
                case TypeOfContour.Open:
                    // for open curves, remove start and end since it's legit there to be a gap (no gap then anyway)
                    gapPoints.Remove(connectedSeries[0].StartPoint);
                    // List.Remove drops only the first match by Equals, so a point added twice
                    // still leaves one copy.
                    gapPoints.Remove(connectedSeries[connectedSeries.Count - 1].EndPoint);
                    break;
            }
        }

        /// <summary>
        /// Returns the <see cref="CurveDataSet"/>, which is identified as the end data set.
        /// </summary>
        /// <param name="curveDataSet">Sorted curve data set, which should be compared.</param>
        /// <param name="currentStartIndex">Start index of the data set.</param>
        /// <param name="currentCurveId">Current curve id, where iteration is processed.</param>
        /// <returns></returns>
        private static int FindEndIndexToStartIndex(List<CurveDataSet> curveDataSet, int currentStartIndex, int currentCurveId)
        {
            // Each curve has two data sets with the same IndexInList; this finds the partner of
            // the set at currentStartIndex. If the first match is the start set itself, the last
            // match is the partner. FindIndex returns -1 when nothing matches.
            int currentEndIndex = curveDataSet.FindIndex(idx => idx.IndexInList == currentCurveId);
            if (currentEndIndex == currentStartIndex)
                currentEndIndex = curveDataSet.FindLastIndex(idx => idx.IndexInList == currentCurveId);
            return currentEndIndex;
        }

        /// <summary>
        /// Determine the nearest neighbour of a current point to a other point in a defined range. The range should reduce the time for dataset with high order of
        /// magnitude. The result is a heuristic which works always right.
        /// </summary>
        /// <param name="curveDataSet">Contains the start and end point data set to search in which is the nearest point.</param>
        /// <param name="currentStartIndex">Start index of the data set from which the nearest point is searched.</param>
        /// <param name="currentEndIndex">Start index of vice versa point to search from.</param>
        /// <returns>Index of nearest neighboured point.</returns>
        private static IPoint FindNextNearestPoint(List<CurveDataSet> curveDataSet, int currentStartIndex, int currentEndIndex)
        {
            // The search window holds 10 entries of the distance-sorted list, beginning 5 before
            // the partner index, e.g. partner index 12 searches indices 7 to 16.
            const int heuristicValueOfPointsInTwoSidesWithoutEndPoints = 10;
            int startIndex = currentEndIndex > heuristicValueOfPointsInTwoSidesWithoutEndPoints / 2
                ? currentEndIndex - heuristicValueOfPointsInTwoSidesWithoutEndPoints / 2 : 0;
            // Near the list end the window is shortened so GetRange never runs past Count, e.g.
            // Count 14 and start 7 give 7 entries.
            var curvesInRangeForHeuristic = curveDataSet.GetRange(startIndex,
                startIndex + heuristicValueOfPointsInTwoSidesWithoutEndPoints >= curveDataSet.Count ? curveDataSet.Count - startIndex : heuristicValueOfPointsInTwoSidesWithoutEndPoints);

            int closestEndPointIndex = FindIndexOfNearestToEndPoint(curvesInRangeForHeuristic, curveDataSet[currentStartIndex].Point, curveDataSet[currentEndIndex].Point);
            // No candidate in the window, because every point there equals the current curve's own
            // ends.
            if (closestEndPointIndex <= -1)
                return null;
            return curvesInRangeForHeuristic[closestEndPointIndex].Point;
        }

        /// <summary>
        /// Finds the closest point data set (<see cref="CurveDataSet"/>) to the passed end point of a other curve (which is done in another function).
        /// </summary>
        /// <param name="points">A list of points, where its determined which one is the closest to end point.</param>
        /// <param name="startPnt">Starting point of the curve, which we are search next curve for. It's needed to find out, if their simmilar points occure !!!</param>
        /// <param name="endPnt">End point of the curve, which we are searching the next curve for.</param>
        /// <returns>Index of the nearest neighboured <see cref="CurveDataSet"/>.</returns>
        private static int FindIndexOfNearestToEndPoint(List<CurveDataSet> points, IPoint startPnt, IPoint endPnt)
        {
            // Starting value larger than any expected distance, so the first valid candidate
            // always wins.
            double minimalDistance = 1E+10;
            int indexOfClosestPointToEndPoint = -1;
            for (int i = 0; i < points.Count; i++)
            {
                // Points equal to the current curve's own ends are skipped, so a curve is never
                // matched to itself and a zero-length curve cannot match its own end.
                if (!points[i].Point.Equals(endPnt) && !points[i].Point.Equals(startPnt))
                    if (points[i].Point.Distance(endPnt) < minimalDistance)
                    {
                        minimalDistance = points[i].Point.Distance(endPnt);
                        indexOfClosestPointToEndPoint = i;
                    }
            }

            return indexOfClosestPointToEndPoint;
        }

        /// <summary>
        /// Remove two <see cref="CurveDataSet"/> end point from the list. Is done, if these two sets are not relevant anymore, because they are already reserved.
        /// </summary>
        /// <param name="dataSets">A list of <see cref="CurveDataSet"/>s, where two elements should be removed depending on the indeices.</param>
        /// <param name="index1">First index to remove.</param>
        /// <param name="index2">Second index to remove.</param>
        private static void RemoveAt(List<CurveDataSet> dataSets, int index1, int index2)
        {
            // The higher index is removed first so the lower index still points to the same
            // element after the shift.
            for (int i = 0; i < 2; i++)
            {
                int index = i == 0 ? Math.Max(index1, index2) : Math.Min(index1, index2);
                dataSets.RemoveAt(index);
            }
        }

        /// <summary>
        /// Special function for the last curve element as an output for sorting algorithm. Its needed, because the start and the
        /// end point of the sorted curve can be switch and the sorting algorithm identifies it as incorrect input, when it's processing.
        /// To avoid that start and end points are compared correctly at the end and depending on them reversed if needed.
        /// </summary>
        /// <param name="connectedSeries">Generated output by the sorting algorithm, where last element should be added.</param>
        /// <param name="lastCurve">Curve, which should be added at the end of the sorted output.</param>
        /// <param name="lastEndPoint">Last end point of output (connected series).</param>
        /// <returns>Final sorted curves as input for calculating the heights.</returns>
        private static List<ICurve> AddLastCurveToConnectedSeries(List<ICurve> connectedSeries, ICurve lastCurve, IPoint lastEndPoint)
        {
            var lastStartPoint = lastCurve.StartPoint;
            var lastEP = lastCurve.EndPoint;
            // The last curve is turned so that whichever of its ends is nearer the previous end
            // point becomes its start; on a tie it is left as is.
            if (lastStartPoint.Distance(lastEndPoint) > lastEP.Distance(lastEndPoint))
                lastCurve = lastCurve.Reverse();
            connectedSeries.Add(lastCurve);
            return connectedSeries;
        }

        /// <summary>
        /// Set direction of a shape to the known preset direction which depends on its type and layer.
        /// </summary>
        /// <param name="sortedContour">Sorted contour to change its direction.</param>
        /// <returns>Contour with changed direction depending on layer and type.</returns>
        private List<ICurve> SortToRightDirection(List<ICurve> sortedContour)
        {
            // An empty contour is returned unchanged and the strategy is not called.
            if (sortedContour.Count > 0)
            {
                if (this._type == TypeOfContour.Closed)
                {
                    sortedContour = SetDirectionForClosedProfile(sortedContour);
                }
                else if (this._type == TypeOfContour.Open)
                {
                    sortedContour = SetDirectionForOpenProfile(sortedContour);
                }
            }
            return sortedContour;
        }

        /// <summary>
        /// Connect the series of sorted but not connected curves into one series, to one closed wire. It uses different cases:
        /// <ul>
        /// <li>Connect the start and end point of the sorted series and the minimum distanced point of sorted series.</li>
        /// </ul>
        /// </summary>
        /// <param name="sortedSeries">Input series of sorted curves without connecting them (contains gaps in between).</param>
        private List<ICurve> ConnectSortedSeries(List<List<ICurve>> sortedSeries)
        {
            // Reset here so gap points come only from joining the series plus the start/end check.
            GapPoints = new List<IPoint>();

            List<ICurve> connectedSeries = new List<ICurve>();
            if (sortedSeries.Count > 0)
            {
                // The first series seeds the result; each later series is attached at whichever
                // free end lies nearest, so the result grows in both directions.
                connectedSeries.AddRange(sortedSeries[0]);
                sortedSeries.RemoveAt(0);

                while (sortedSeries.Count > 0)
                {
                    // Reset on every pass because FindIndexOfMinimumDistantSortedSeries only
                    // lowers this value.
                    double minDist = 1E+11;
                    bool fitAtStart = false;
                    bool reverseSeries = false;
                    var startConnectedSeries = connectedSeries[0].StartPoint;
                    var endConnectedSeries = connectedSeries[connectedSeries.Count - 1].EndPoint;
                    int indexOfMinDist = FindIndexOfMinimumDistantSortedSeries(sortedSeries, startConnectedSeries, endConnectedSeries, ref minDist, ref fitAtStart, ref reverseSeries);
                    // Reversal makes the piece's joining end face the series it is added to.
                    var newSortedSeriesToAdd = reverseSeries ? sortedSeries[indexOfMinDist].ReverseDirection() : sortedSeries[indexOfMinDist];
                    if (minDist > _gapTolerance)
                    {
                        // A piece whose start and end coincide is a closed loop; it is spliced in
                        // after a curve ending on its start point, and minDist is set to 0 so no
                        // gap is reported.
                        if (newSortedSeriesToAdd[0].StartPoint.IsEqual(newSortedSeriesToAdd.Last().EndPoint, 1e-10))
                        {
                            // If no curve ends at the loop's start point, the loop is joined at
                            // the nearer end like any other piece and its gap points are recorded.
                            if (connectedSeries.Count(c => c.EndPoint.IsEqual(newSortedSeriesToAdd[0].StartPoint, 1e-10)) > 0)
                            {
                                var indexEndPointFound = connectedSeries.IndexOf(connectedSeries.First(c => c.EndPoint.IsEqual(newSortedSeriesToAdd[0].StartPoint, 1e-10)));
                                connectedSeries.InsertRange(indexEndPointFound + 1, newSortedSeriesToAdd);
                                minDist = 0;
                            }
                            else if (fitAtStart)
                                connectedSeries.InsertRange(0, newSortedSeriesToAdd);
                            else
                                connectedSeries.AddRange(newSortedSeriesToAdd);
                        }
                        else if (fitAtStart)
                            connectedSeries.InsertRange(0, newSortedSeriesToAdd);
                        else
                            connectedSeries.AddRange(newSortedSeriesToAdd);
                        
                    }
                    else
                    {
                        if (fitAtStart)
                            connectedSeries.InsertRange(0, newSortedSeriesToAdd);
                        else
                            connectedSeries.AddRange(newSortedSeriesToAdd);
                    }
                    // Removing by index is done only after newSortedSeriesToAdd has been taken
                    // from it.
                    sortedSeries.RemoveAt(indexOfMinDist);
                    if (minDist > _gapTolerance)
                    {
                        // Both sides of the jump are reported so a gap can be shown by its two end
                        // points.
                        if (fitAtStart)
                        {
                            GapPoints.Add(startConnectedSeries);
                            GapPoints.Add(newSortedSeriesToAdd[newSortedSeriesToAdd.Count - 1].EndPoint);
                        }
                        else
                        {
                            GapPoints.Add(endConnectedSeries);
                            GapPoints.Add(newSortedSeriesToAdd[0].StartPoint);
                        }
                    }
                }

                // Runs only after all pieces are joined, since the outer start and end are known
                // only then.
                RemoveOrAddGapPointAtStartEnd(connectedSeries, GapPoints, _type, _gapTolerance);

            }
            return connectedSeries;
        }

        /// <summary>
        /// Find the index of the sorted series, where one marginal point is nearest to a certain point.
        /// </summary>
        /// <param name="sortedSeries">List of series which should be searched for a good point.</param>
        /// <param name="startPntOfConnectedSeries">Point which is a marginal to the currently sorted series.</param>
        /// <param name="endPntOfConnectedSeries">Second marginal point of the currently sorted series.</param>
        /// <param name="minimalDistance">Input value of minimum distance, which is returned from the function, when searched point is nearer, than all previous calculated.</param>
        /// <param name="fitAtStartOfConnectedSeries">True when point is connected to start point of currently sorted series and false, when end point.</param>
        /// <param name="changeDirectionOfSortedSeries">True, if the internal series needs to be changed, which gets the smallest distance and false otherwise.</param>
        /// <returns>Index of series, where a point is fitting for sorted series.</returns>
        private static int FindIndexOfMinimumDistantSortedSeries(List<List<ICurve>> sortedSeries,
            IPoint startPntOfConnectedSeries, IPoint endPntOfConnectedSeries, ref double minimalDistance,
            ref bool fitAtStartOfConnectedSeries, ref bool changeDirectionOfSortedSeries)
        {
            // Stays -1 only when no distance beats the starting value; the caller then indexes
            // with -1.
            int indexOfMinDist = -1;
            for (int j = 0; j < sortedSeries.Count; j++)
            {
                //-------Start point of currently connected series

                //find point, which is near the startpoint
                if (startPntOfConnectedSeries.Distance(sortedSeries[j][0].StartPoint) < minimalDistance) //start yet pulled start
                {
                    minimalDistance = startPntOfConnectedSeries.Distance(sortedSeries[j][0].StartPoint);
                    indexOfMinDist = j;
                    fitAtStartOfConnectedSeries = true;
                    // Joining the other series' start to our start requires reversing it and
                    // putting it in front.
                    changeDirectionOfSortedSeries = true;
                }
                if (endPntOfConnectedSeries.Distance(sortedSeries[j][0].StartPoint) < minimalDistance) //end yet pulled start
                {
                    minimalDistance = endPntOfConnectedSeries.Distance(sortedSeries[j][0].StartPoint);
                    indexOfMinDist = j;
                    fitAtStartOfConnectedSeries = false;
                    changeDirectionOfSortedSeries = false;
                }

                //-------End point of currently connected series

                if (startPntOfConnectedSeries.Distance(sortedSeries[j][sortedSeries[j].Count - 1].EndPoint) < minimalDistance) //start yet pulled end
                {
                    minimalDistance = startPntOfConnectedSeries.Distance(sortedSeries[j][sortedSeries[j].Count - 1].EndPoint);
                    indexOfMinDist = j;
                    fitAtStartOfConnectedSeries = true;
                    // The other series' end already leads into our start, so it goes in front
                    // unchanged.
                    changeDirectionOfSortedSeries = false;
                }
                if (endPntOfConnectedSeries.Distance(sortedSeries[j][sortedSeries[j].Count - 1].EndPoint) < minimalDistance) //end yet pulled end
                {
                    minimalDistance = endPntOfConnectedSeries.Distance(sortedSeries[j][sortedSeries[j].Count - 1].EndPoint);
                    indexOfMinDist = j;
                    fitAtStartOfConnectedSeries = false;
                    // End meets end, so the other series is reversed and appended.
                    changeDirectionOfSortedSeries = true;
                }
            }

            return indexOfMinDist;
        }

        /// <summary>
        /// Set the correct direction for closed profile, depending on layer type (vertical or horizontal cut).
        /// </summary>
        /// <param name="profile">Input series of sorted curves without connecting them (contains gaps in between).</param>
        /// <returns>Input series of curves, which are now in the right direction.</returns>
        private List<ICurve> SetDirectionForClosedProfile(List<ICurve> profile)
        {
            // now set direction
            if (profile.Count > 0)
            {
                // Closed profiles are always set counterclockwise.
                profile =
                    SetDirectionStrategy.SetDirection(profile, Direction.CounterClockWise);
            }
            return profile;
        }

        /// <summary>
        /// Set the correct direction for open profile, depending on layer type (vertical or horizontal cut).
        /// </summary>
        /// <param name="profile">Input series of sorted curves without connecting them (contains gaps in between).</param>
        /// <returns>Input series of curves, which are now in the right direction.</returns>
        private List<ICurve> SetDirectionForOpenProfile(List<ICurve> profile)
        {
            // now set direction
            if (profile.Count > 0)
            {
                // Open profiles are always set left to right.
                profile =
                    SetDirectionStrategy.SetDirectionForOpen(profile, Enumeration.VerticalDirection.LeftToRight);
            }
            return profile;
        }

        #endregion

        #region Main Sorting methods

        /// <summary>
        /// Main function, where the sort calculation is done. It's calculated depending on the number of the curves.
        /// </summary>
        [LogMethodCall]
        [LogProperties(nameof(HasGaps), Nortabex.BLACKCAMSolution.Logging.Enums.LogBehavior.ExitValue,
            Nortabex.BLACKCAMSolution.Logging.Enums.Level.Verbose)]
        private void Sort()
        {
            List<List<ICurve>> sortedSeries = new List<List<ICurve>>();
            GapPoints = new List<IPoint>();
            // Stays false if the sort returns early; an empty input skips both branches and is
            // reported as done.
            SortingDoneWithoutErrors = false;

            if (_curves.Count == 1)
            {
                // A single curve needs no neighbour search and is taken as it is.
                sortedSeries.Add(new List<ICurve> { _curves.First() });
            }
            else if (_curves.Count > 1)
            {
                SortedCurveDataSets sortedCurvesDataSets = new SortedCurveDataSets(_curves);
                List<CurveDataSet> sortedDataSets = sortedCurvesDataSets.SortedSets;
                List<ICurve> currentSorted = new List<ICurve>();
                // The loop begins at the data set nearest the virtual point, index 0 after
                // sorting.
                int previousCurveId = 0;

                // Every curve contributes two data sets; the loop stops when one curve, that is
                // two sets, is left.
                while (sortedDataSets.Count > 2)
                {
                    int curveId = sortedDataSets[previousCurveId].IndexInList;
                    bool isStart = sortedDataSets[previousCurveId].IsStart;
                    int curveEndIndex = FindEndIndexToStartIndex(sortedDataSets, previousCurveId, curveId);
                    IPoint closestPoint =
                        FindNextNearestPoint(sortedDataSets, previousCurveId, curveEndIndex);
                    if (closestPoint == null)
                    {
                        // If no neighbour is found, the unsorted input is returned, GapPoints
                        // stays empty and SortingDoneWithoutErrors stays false.
                        SortedCurves = new List<ICurve>(_curves);
                        return;
                    }

                    // The current curve is entered from its end point, so it is reversed to run
                    // from that point forward.
                    if (!isStart)
                    {
                        var curveToReverse = sortedDataSets[previousCurveId].Curve;
                        sortedDataSets[previousCurveId] = new CurveDataSet(curveToReverse.Reverse(), sortedDataSets[previousCurveId].IndexInList, sortedDataSets[previousCurveId].IsStart);
                    }
                    currentSorted.Add(sortedDataSets[previousCurveId].Curve);
                    // A jump larger than the tolerance closes the current chain;
                    // ConnectSortedSeries joins the chains later.
                    if (sortedDataSets[curveEndIndex].Point.Distance(closestPoint) > _gapTolerance)
                    {
                        if (currentSorted.Count > 0)
                        {
                            sortedSeries.Add(currentSorted);
                        }
                        currentSorted = new List<ICurve>();
                    }

                    // Both data sets of the used curve are removed so it cannot be chosen again.
                    RemoveAt(sortedDataSets, previousCurveId, curveEndIndex);
                    // The next curve starts from the data set at the closest point found; IndexOf
                    // returns -1 if no point matches exactly.
                    previousCurveId =
                        sortedDataSets.IndexOf(
                            sortedDataSets.FirstOrDefault(sd => sd.Point.Equals(closestPoint)));
                    if (sortedDataSets.Count == 2)
                    {
                        // If a gap has just emptied the current chain, the end of the last
                        // finished chain is used instead.
                        var lastEndPoint = currentSorted.Count > 0
                            ? currentSorted[currentSorted.Count - 1].EndPoint
                            : sortedSeries[sortedSeries.Count - 1][sortedSeries[sortedSeries.Count - 1].Count - 1].EndPoint;

                        currentSorted = AddLastCurveToConnectedSeries(currentSorted, sortedDataSets[0].Curve, lastEndPoint);
                        break;
                    }

                }
                if (currentSorted.Count > 0)
                {
                    sortedSeries.Add(currentSorted);
                }
            }
            
            // Chains are joined first and then given their machining direction.
            SortedCurves = SortToRightDirection(ConnectSortedSeries(sortedSeries));
            SortingDoneWithoutErrors = true;
        }
        #endregion
    }


    // -------Sorted Curve Datasets--------
    /// <summary>
    /// Sorts pipes by the starting points. Needed for the sorting algorithm (<see cref="SortCurves"/>).
    /// </summary>
    public class SortedCurveDataSets
    {
        /// <summary>
        /// Constructor of the <see cref="CurveDataSet"/>.
        /// </summary>
        /// <param name="curves">Curves of the designed solution body.</param>
        public SortedCurveDataSets(List<ICurve> curves)
        {
            // Sorting happens at construction, so SortedSets is filled once the object exists.
            SortDataSets(curves);
        }

        /// <summary>
        /// Property to access the <see cref="CurveDataSet"/> container, where all curves are sorted by the x value of the begin/start point of the curve 
        /// (<see cref="CurveDataSet"/>).
        /// </summary>
        public List<CurveDataSet> SortedSets { get; private set; }

        /// <summary>
        /// Sort a list of curves with an <see cref="IPoint"/>, which is behind the first element and needed for the sorting algorithm (<see cref="SortCurves"/>).
        /// </summary>
        /// <param name="curves">List of curves, which are sorted.</param>
        private void SortDataSets(List<ICurve> curves)
        {
            SortedSets = new List<CurveDataSet>();
            foreach (ICurve curveAsStart in curves)
            {
                // Two entries per curve, one for each end; IndexOf gives the first equal curve, so
                // duplicate curves share an id.
                SortedSets.Add(new CurveDataSet(curveAsStart, curves.IndexOf(curveAsStart), true));
                SortedSets.Add(new CurveDataSet(curveAsStart, curves.IndexOf(curveAsStart), false));
            }

            // The order by distance to the virtual point is what SortCurves depends on: index 0 is
            // where sorting begins and the neighbour window uses index ranges.
            SortedSets = SortedSets.OrderBy(ds => ds.DistanceToVirtualPoint).ToList();
        }

    }
}
