/*
 * The collection the factory returns when sorting reported errors; it adds no members and only
 * forwards SortedCurves to its base.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Interfaces;

namespace Nortabex.Geometry.Classes.PropertyCurves.ContourCurveCollection
{
    public class UnsortedContourCurveCollection : ContourCurveCollectionBase
    {
        public UnsortedContourCurveCollection(IEnumerable<IContourCurve> curves) : base(curves)
        {
        }
    }
}
