namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
{
    using System.Collections.Generic;

    using Annotations;

    /// <summary>
    /// Contains information about the profile workpiece designer node entities.
    /// </summary>
    [Immutable]
    public class ProfileWorkpieceDesignerNodeData : MultipleProgramDisplayablePanelRootNodeData
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProfileWorkpieceDesignerNodeData"/> class.
        /// </summary>
        /// <param name="isSelected">A value indicating whether the node is selected in its view.</param>
        /// <param name="isExpanded">A value indicating whether the node is expanded in its view.</param>
        /// <param name="selectedProgramIndex">Index of the selected program.</param>
        /// <param name="label">The label that identifies the node within the view.</param>
        /// <param name="children">The children of the node. For details see also <see cref="BranchNodes.IObservableBranchNode.Children"/>.</param>
        /// <param name="itemsData">The items that build the view accociated with the node.</param>
        /// <param name="diagramData">The displayable data.</param>
        /// <param name="documents">The documents belonging to the <c>Node</c>. For details see also <see cref="NodeData.Documents"/>.</param>
        public ProfileWorkpieceDesignerNodeData(bool isSelected, bool isExpanded, int selectedProgramIndex, string label, IReadOnlyList<int> children, PanelItemCollectionData itemsData, DiagramData diagramData, IReadOnlyList<string> documents)
            : base(isSelected, isExpanded, label, itemsData, children, diagramData, documents, selectedProgramIndex)
        {
        }
    }
}
