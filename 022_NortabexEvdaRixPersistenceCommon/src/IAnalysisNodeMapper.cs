/*
 * Maps analysis nodes to their saved data and back; rebuilding a node needs the workpiece panel
 * node as its parent.
 */
using Nortabex.EvdaRix.Common.Nodes;
using Nortabex.EvdaRix.Persistence.Common.Data;

namespace Nortabex.EvdaRix.Persistence.Common
{
	public interface IAnalysisNodeMapper
	{
		AnalysisNodeData ToAnalysisNodeData(IObservableNode node);
		IObservableNode ToAnalysisNode(AnalysisNodeData data, IDisplayablePanelNode workpieceParent);
	}
}
