/*
 * Wraps one contour curve as a displayable graph and exposes it as ContourCurve. The list
 * constructor uses only the first curve.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Visualization.Common;

namespace Nortabex.Geometry.Visualization.DisplayableGraphs
{
	public class ContourGraph : DisplayableGraph, IContourGraph
	{

		public ContourGraph(IDisplayable displayable, IContourCurve curve) 
			: base(displayable, curve)
		{
			ContourCurve = curve;
		}

		public ContourGraph(IDisplayable displayable, IReadOnlyList<ICurve> curves) 
			: base(displayable, PropertyCurveFactory.CreateContourCurve(curves.First()))
		{
			// The factory is called a second time on curves[0], and later curves are ignored. An
			// empty list makes First() throw.
			ContourCurve = PropertyCurveFactory.CreateContourCurve(curves.First());
		}

		public IContourCurve ContourCurve { get; }
	}
}
