namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
{
    using System.Collections.Generic;

    using Annotations;

    /// <summary>
    /// Contains information about radius wheel designer node entites.
    /// </summary>
    [Immutable]
    public class RadiusWheelDesignerNodeData : DisplayablePanelNodeData
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RadiusWheelDesignerNodeData" /> class.
        /// </summary>
        /// <param name="isSelected">A value indicating whether the node is selected in its view.</param>
        /// <param name="isExpanded">A value indicating whether the node is expanded in its view.</param>
        /// <param name="label">The label that identifies the node within the view.</param>
        /// <param name="diagramData">The diagram data.</param>
        /// <param name="itemsData">The items that build the view accociated with the node.</param>
        /// <param name="documents">The documents belonging to the <c>Node</c>. For details see also <see cref="NodeData.Documents"/>.</param>
        public RadiusWheelDesignerNodeData(bool isSelected, bool isExpanded, string label, DiagramData diagramData, PanelItemCollectionData itemsData, IReadOnlyList<string> documents)
            : base(isSelected, isExpanded, label, itemsData, diagramData, documents)
        {
        }
    }
}
