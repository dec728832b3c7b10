/*
 * Node record adding a label and a panel item collection to the observable flags; the collection
 * can still be changed although the node exposes only getters.
 */
using Nortabex.Annotations;

namespace Nortabex.EvdaRix.Persistence.Common.Data
{
    [Immutable]
    public class PanelNodeData : ObservableNodeData
    {
        public PanelNodeData(bool isSelected, bool isExpanded, string label, PanelItemCollectionData itemsData) : base(isSelected, isExpanded)
        {
            Label = label;
            ItemsData = itemsData;
        }

        public string Label { get; }

        public PanelItemCollectionData ItemsData { get; }
    }
}
