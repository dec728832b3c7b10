/*
 * Persists a panel node that is also shown as a diagram: label and items go to PanelNodeData,
 * while diagram data and the document list are kept here.
 */
using System.Collections.Generic;

using Nortabex.Annotations;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
{
    [Immutable]
    public class DisplayablePanelNodeData : PanelNodeData, IDocumentsData
    {
        /// <summary>
        /// Protected, so only subclasses create it; the documents list is stored by reference.
        /// </summary>
        protected DisplayablePanelNodeData(bool isSelected, bool isExpanded, string label, PanelItemCollectionData itemsData, DiagramData diagramData, IReadOnlyList<string> documents)
            : base(isSelected, isExpanded, label, itemsData)
        {
            DiagramData = diagramData;
            Documents = documents;
        }

        public DiagramData DiagramData { get; }
        public IReadOnlyList<string> Documents { get; }
    }
}
