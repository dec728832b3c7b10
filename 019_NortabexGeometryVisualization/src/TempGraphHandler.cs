/*
 * Tracks one batch of temporary graphs along with the diagram they were added to. Display replaces
 * the batch in order: it clears the old graphs, records the new list with ObservableDiagram's
 * current instance, adds them without notifying options, then runs the subclass's DisplayGraphs.
 * Clearing removes the graphs from the diagram and their displayables from its context.
 */
using Nortabex.EnumerableExtensions;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Visualization.DisplayableGraphs;
using Nortabex.Visualization.Common;

namespace Nortabex.Geometry.Visualization
{
	public abstract class TempGraphHandler : ITempGraphHandler
	{
		protected TempGraphHandler(ObservableDiagram observableDiagram)
		{
			ObservableDiagram = observableDiagram;
			Graphs = new List<IDisplayableGraph>();
		}

		public IReadOnlyList<IDisplayableGraph> Graphs { get; private set; }

		protected ObservableDiagram ObservableDiagram { get; }

		private IDiagram DiagramWithCurrentGraphs { get; set; }

		protected abstract void DisplayGraphs();

		public void Display(IDisplayableGraph graph)
		{
			Display(new List<IDisplayableGraph> { graph });
		}

		public void Display(IReadOnlyList<IDisplayableGraph> graphs)
		{
			// Clear must run before SetGraphs, because it removes whatever Graphs still holds from
			// the recorded diagram.
			Clear();
			SetGraphs(graphs);
			ObservableDiagram.Instance?.Add(Graphs, new GraphOperationOptions(false, false));
			DisplayGraphs();
		}

		public void SetGraphs(IReadOnlyList<IDisplayableGraph> graphs)
		{
			Graphs = graphs;
			// The stored diagram lets Clear reach these graphs even after
			// ObservableDiagram.Instance changes or becomes null.
			DiagramWithCurrentGraphs = ObservableDiagram.Instance;
		}

		public void Clear()
		{
			if (DiagramWithCurrentGraphs != null)
			{
				Clear(DiagramWithCurrentGraphs);
			}
		}

		public void ClearTempDimensionGraphs()
		{
			if (DiagramWithCurrentGraphs != null)
			{
				ClearTempDimensionGraphs(DiagramWithCurrentGraphs);
			}
		}

		private void Clear(IDiagram diagram)
		{
			if (Graphs != null)
			{
				diagram.Remove(Graphs, new GraphOperationOptions(false, false));
				Graphs.ForEach(x => { diagram.Context.Remove(x.Displayable); });
			}
		}

		private void ClearTempDimensionGraphs(IDiagram diagram)
		{
			if (Graphs != null)
			{
				var graphsToRemove = Graphs.OfType<TempDimensionGraph>().ToList();
				var guids = graphsToRemove.Select(x => x.Guid).ToList();
				// Graphs are matched by Guid among the diagram's own graphs, so any diagram graph
				// sharing a guid is removed. Graphs itself keeps those entries.
				var actualGraphsToRemove = diagram.Graphs.OfType<TempDimensionGraph>().Where(x => guids.Contains(x.Guid)).ToList();
				diagram.Remove(actualGraphsToRemove, new GraphOperationOptions(false, false));
				actualGraphsToRemove.ForEach(x => { diagram.Context.Remove(x.Displayable); });
			}
		}
	}
}
