/*
 * The sorted collection the factory returns when sorting succeeded without gaps; it only forwards
 * the curves to its base.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Interfaces;

namespace Nortabex.Geometry.Classes.PropertyCurves.ContourCurveCollection
{
    public class SortedClosedContourCurvesCollection : SortedContourCurveCollection
    {
        public SortedClosedContourCurvesCollection(IEnumerable<IContourCurve> curves) : base(curves)
        {
        }
    }
}
