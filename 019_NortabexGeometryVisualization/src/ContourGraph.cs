/*
 * Wraps a single contour curve as a displayable graph and also keeps it typed as IContourCurve in
 * ContourCurve, so callers need not cast the base Curves entry.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Visualization.Common;

namespace Nortabex.Geometry.Visualization
{
    public class ContourGraph : DisplayableGraph, IContourGraph
    {
        public ContourGraph(IDisplayable displayable, IContourCurve curve)
            : base(displayable, curve)
        {
            ContourCurve = curve;
        }

        /// <summary>
        /// Only the first curve of the list is used and any further entries are dropped; an empty
        /// list makes First() throw.
        /// </summary>
        public ContourGraph(IDisplayable displayable, IReadOnlyList<ICurve> curves)
            : base(displayable, PropertyCurveFactory.CreateContourCurve(curves.First()))
        {
            ContourCurve = PropertyCurveFactory.CreateContourCurve(curves.First());
        }
        public IContourCurve ContourCurve { get; }
    }
}
