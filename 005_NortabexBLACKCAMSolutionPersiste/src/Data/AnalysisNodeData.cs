/*
 * Persists an analysis tree node: label and panel items go to PanelNodeData, and the chosen
 * protocol object is kept alongside as ProtocolData.
 */
using Nortabex.Annotations;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
{
    [Immutable]
    public class AnalysisNodeData : PanelNodeData
    {
        public AnalysisNodeData(bool isSelected, bool isExpanded, string label, PanelItemCollectionData itemsData, AnalysisProtocolData protocolData)
            : base(isSelected, isExpanded, label, itemsData)
        {
            // Stored as given; a null protocol is not rejected.
            ProtocolData = protocolData;
        }

        public AnalysisProtocolData ProtocolData { get; }
    }
}
