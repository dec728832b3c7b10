/*
 * Reads graphs from the view model's current diagram: GetSelected returns its marked displayable
 * graphs and then calls the context's ClearSelected, while SelectAll returns all displayable
 * graphs except origin, temp-help and frame graphs.
 */
using System.Collections.Generic;
using System.Linq;

using Nortabex.Visualization.Common;

namespace Nortabex.Topology.Visualization
{
	public class DiagramGraphSelector : IDiagramGraphSelector
	{
		public DiagramGraphSelector(IDiagramViewModel diagramViewModel, IDiagramContext context)
		{
			DiagramViewModel = diagramViewModel;
			Context = context;
		}

		private IDiagramViewModel DiagramViewModel { get; }
		private IDiagramContext Context { get; }

		public IEnumerable<IDisplayableGraph> GetSelected()
		{
			var selected = DiagramViewModel.Current?.GetMarkedGraphs<IDisplayableGraph>() ?? new List<IDisplayableGraph>();
			Context.ClearSelected();
			return selected;
		}

		public IEnumerable<IDisplayableGraph> SelectAll()
		{
			var selected =
				DiagramViewModel.Current?
				.GetGraphs<IDisplayableGraph>().Where(x => !(x is IOriginGraph) && !(x is ITempHelpGraph) && !(x is IFrameGraph)).ToList();

			// Null means Current was null, because ?. skips the whole chain, so callers get an
			// empty list instead.
			return selected ?? new List<IDisplayableGraph>();
		}
	}
}
