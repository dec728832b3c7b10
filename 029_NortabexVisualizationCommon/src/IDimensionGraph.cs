/*
 * A dimension graph with its scale, a separate selectable graph, and an identifying Guid.
 */
using System;

namespace Nortabex.Visualization.Common
{
	public interface IDimensionGraph : IDisplayableGraph
	{
		double Scale { get; }

		IDisplayableGraph SelectableGraph { get; }

		Guid Guid { get; }
	}
}
