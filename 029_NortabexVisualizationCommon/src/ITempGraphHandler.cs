/*
 * Exposes the current temporary graphs and lets callers display more, replace the set, clear it,
 * or clear only the dimension graphs.
 */
using System.Collections.Generic;

namespace Nortabex.Visualization.Common
{
	public interface ITempGraphHandler
	{
		IReadOnlyList<IDisplayableGraph> Graphs { get; }
		void Display(IDisplayableGraph graph);
		void Display(IReadOnlyList<IDisplayableGraph> graphs);
		void SetGraphs(IReadOnlyList<IDisplayableGraph> graphs);
		void Clear();
		void ClearTempDimensionGraphs();
	}
}
