/*
 * Panel node that also carries a diagram and a list of document strings, exposed through
 * IDocumentsData; the protected constructor means only subclasses create it.
 */
using System.Collections.Generic;
using Nortabex.Annotations;

namespace Nortabex.EvdaRix.Persistence.Common.Data
{
    [Immutable]
    public class DisplayablePanelNodeData : PanelNodeData, IDocumentsData
    {
        protected DisplayablePanelNodeData(bool isSelected, bool isExpanded, string label, PanelItemCollectionData itemsData, DiagramData diagramData, IReadOnlyList<string> documents) : base(isSelected, isExpanded, label, itemsData)
        {
            DiagramData = diagramData;
            Documents = documents;
        }

        public DiagramData DiagramData { get; }

        public IReadOnlyList<string> Documents { get; }
    }
}
