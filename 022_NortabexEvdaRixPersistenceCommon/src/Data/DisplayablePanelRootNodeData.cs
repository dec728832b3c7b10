/*
 * Abstract displayable panel node that adds a list of child indices as ints; all other values pass
 * unchanged to DisplayablePanelNodeData.
 */
using System.Collections.Generic;
using Nortabex.Annotations;

namespace Nortabex.EvdaRix.Persistence.Common.Data
{
    [Immutable]
    public abstract class DisplayablePanelRootNodeData : DisplayablePanelNodeData
    {
        protected DisplayablePanelRootNodeData(bool isSelected, bool isExpanded, string label, PanelItemCollectionData itemsData, IReadOnlyList<int> children, DiagramData diagramData, IReadOnlyList<string> documents) : base(isSelected, isExpanded, label, itemsData, diagramData, documents)
        {
            Children = children;
        }

        public IReadOnlyList<int> Children { get; }
    }
}
