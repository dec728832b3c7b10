/*
 * Panel node record that adds one analysis protocol to the selection, expansion, label and item
 * data it forwards to PanelNodeData.
 */
using Nortabex.Annotations;

namespace Nortabex.EvdaRix.Persistence.Common.Data
{
    [Immutable]
    public class AnalysisNodeData : PanelNodeData
    {
        public AnalysisNodeData(bool isSelected, bool isExpanded, string label, PanelItemCollectionData itemsData, AnalysisProtocolData protocolData) : base(isSelected, isExpanded, label, itemsData)
        {
            ProtocolData = protocolData;
        }

        public AnalysisProtocolData ProtocolData { get; }
    }
}
