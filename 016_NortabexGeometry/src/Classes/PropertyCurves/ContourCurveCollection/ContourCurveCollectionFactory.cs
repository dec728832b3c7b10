/*
 * Chooses the collection type from the result of SortContourCurves: unsorted when sorting reported
 * errors, sorted open when gaps were found, otherwise sorted closed.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Interfaces;
using Nortabex.Geometry.Enumeration;
using Nortabex.Geometry.Tools;

namespace Nortabex.Geometry.Classes.PropertyCurves.ContourCurveCollection
{
    public static class ContourCurveCollectionFactory
    {
        /// <returns>Sorted or unsorted contour collection based on the result of <see cref="SortContourCurves"/></returns>
        public static ContourCurveCollectionBase NewCurveCollection(IList<IContourCurve> curves, TypeOfContour type)
        {
            var sortedCurves = new SortContourCurves(curves, type);
            // The error check comes first, so a result with both errors and gaps still yields the
            // unsorted type; every branch receives SortedCurves.
            if (!sortedCurves.SortingDoneWithoutErrors)
            {
                return new UnsortedContourCurveCollection(sortedCurves.SortedCurves);
            }
            if (sortedCurves.HasGaps)
            {
                return new SortedOpenContourCurveCollection(sortedCurves.SortedCurves);
            }
            return new SortedClosedContourCurvesCollection(sortedCurves.SortedCurves);
        }
    }
}
