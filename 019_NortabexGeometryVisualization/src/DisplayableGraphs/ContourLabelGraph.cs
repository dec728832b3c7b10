/*
 * Contour label graph that passes its displayable and its whole curve list unchanged to the base
 * graph.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;

namespace Nortabex.Geometry.Visualization.DisplayableGraphs
{
	public class ContourLabelGraph : DisplayableGraph, IContourLabelGraph
	{
		public ContourLabelGraph(IDisplayable displayable, IReadOnlyList<ICurve> curves) 
			: base(displayable, curves)
		{
		}
	}
}
