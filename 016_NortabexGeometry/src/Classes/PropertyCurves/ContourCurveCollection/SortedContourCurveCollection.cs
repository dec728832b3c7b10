/*
 * Common base for both sorted collection variants; it adds no members and only passes the curves
 * to the base constructor.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Interfaces;

namespace Nortabex.Geometry.Classes.PropertyCurves.ContourCurveCollection
{
    public class SortedContourCurveCollection : ContourCurveCollectionBase
    {
        public SortedContourCurveCollection(IEnumerable<IContourCurve> curves) : base(curves)
        {
        }
    }
}
