/*
 * Dimension compound graph that passes its displayable and curves unchanged to the base graph.
 */
using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;
using System.Collections.Generic;

namespace Nortabex.Geometry.Visualization.DisplayableGraphs
{
	public class DimensionCompoundGraph : DisplayableGraph
	{
		public DimensionCompoundGraph(IDisplayable displayable, IReadOnlyList<ICurve> curves) 
			: base(displayable, curves)
		{
		}
	}
}
