/*
 * Immutable flags for the diagram's add and remove calls: by default a graphs-changed notification
 * is raised and no history is recorded.
 */
using Nortabex.Annotations;

namespace Nortabex.Visualization.Common
{
	[Immutable]
	public class GraphOperationOptions
	{
		public GraphOperationOptions(bool raiseGraphsChanged = true, bool recordHistory = false)
		{
			this.RaiseGraphsChanged = raiseGraphsChanged;
			this.RecordHistory = recordHistory;
		}

		public bool RaiseGraphsChanged { get; }

		public bool RecordHistory { get; }
	}
}
