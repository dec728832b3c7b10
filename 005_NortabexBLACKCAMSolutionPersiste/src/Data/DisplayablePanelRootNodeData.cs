/*
 * Abstract displayable panel node that also holds child references as a list of integers,
 * forwarding diagram and documents to DisplayablePanelNodeData.
 */
using System.Collections.Generic;

using Nortabex.Annotations;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
{
    [Immutable]
    public abstract class DisplayablePanelRootNodeData : DisplayablePanelNodeData
    {
        protected DisplayablePanelRootNodeData(bool isSelected, bool isExpanded, string label, PanelItemCollectionData itemsData, IReadOnlyList<int> children, DiagramData diagramData, IReadOnlyList<string> documents)
            : base(isSelected, isExpanded, label, itemsData, diagramData, documents)
        {
            // Children are kept as ints rather than node objects, the same form RootNodeData's
            // constructor takes.
            Children = children;
        }

        public IReadOnlyList<int> Children { get; }
    }
}
