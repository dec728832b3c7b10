namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
{
    using System.Collections.Generic;

    using Annotations;

    /// <summary>
    /// Contains information about profile wheel designer node entities.
    /// </summary>
    [Immutable]
    public class ProfileWheelDesignerNodeData : RoughingNodeModeData
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProfileWheelDesignerNodeData"/> class.
        /// </summary>
        /// <param name="isSelected">A value indicating whether the node is selected in its view.</param>
        /// <param name="isExpanded">A value indicating whether the node is expanded in its view.</param>
        /// <param name="selectedProgramIndex">Index of the selected program.</param>
        /// <param name="label">The label that identifies the node within the view.</param>
        /// <param name="children">The children of the node. For details see also <see cref="BranchNodes.IObservableBranchNode.Children"/>.</param>
        /// <param name="itemsData">The items that build the view accociated with the node.</param>
        /// <param name="diagramData">The displayable data.</param>
        /// <param name="documents">The documents belonging to the <c>Node</c>. For details see also <see cref="NodeData.Documents"/>.</param>
        /// <param name="roughingDiagramData">The displayable data while in roughing mode.</param>
        /// <param name="isInRoughingMode">A value indicating whether the nodes program data is being shown in roughing mode.</param>
        public ProfileWheelDesignerNodeData(bool isSelected, bool isExpanded, int selectedProgramIndex, string label, IReadOnlyList<int> children, PanelItemCollectionData itemsData, DiagramData diagramData, IReadOnlyList<string> documents, DiagramData roughingDiagramData, bool isInRoughingMode)
            : base(isSelected, isExpanded, selectedProgramIndex, label, children, itemsData, diagramData, documents, roughingDiagramData, isInRoughingMode)
        {
        }
    }
}
