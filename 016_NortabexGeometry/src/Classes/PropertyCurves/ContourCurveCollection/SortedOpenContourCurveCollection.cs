/*
 * The sorted collection the factory returns when sorting succeeded but reported gaps; it only
 * forwards the curves to its base.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Interfaces;

namespace Nortabex.Geometry.Classes.PropertyCurves.ContourCurveCollection
{
    public class SortedOpenContourCurveCollection : SortedContourCurveCollection
    {
        public SortedOpenContourCurveCollection(IEnumerable<IContourCurve> curves) : base(curves)
        {
        }
    }
}
