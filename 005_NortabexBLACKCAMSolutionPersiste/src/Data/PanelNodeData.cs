namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
{
    using Annotations;

    /// <summary>
    /// This data class contains data that defines the items in panels. All panels of a single type are referred to by the same
    /// <see cref="PanelNodeData"/> instance.
    /// See also <see cref="ValuePanelItemData{T}"/>.
    /// </summary>
    [Immutable]
    public class PanelNodeData : ObservableNodeData
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PanelNodeData"/> class.
        /// </summary>
        /// <param name="isSelected">A value indicating whether the node is selected in its view.</param>
        /// <param name="isExpanded">A value indicating whether the node is expanded in its view.</param>
        /// <param name="label">The label that appears on the header of the panel.</param>
        /// <param name="itemsData">The items data.</param>
        public PanelNodeData(bool isSelected, bool isExpanded, string label, PanelItemCollectionData itemsData)
            : base(isSelected, isExpanded)
        {
            // The label is the panel header text and is stored without a null or empty check.
            this.Label = label;
            // The collection is stored by reference and PanelItemCollectionData can still be
            // changed through Insert and RemoveAt, so the node's items can change after
            // construction despite the immutable attribute.
            this.ItemsData = itemsData;
        }

        /// <summary>
        /// Gets the label.
        /// </summary>
        /// <value>
        /// The label.
        /// </value>
        public string Label { get; }

        /// <summary>
        /// Gets the collection of panelitems that belong to the panel.
        /// </summary>
        /// <value>
        /// The collection of panelitems.
        /// </value>
        public PanelItemCollectionData ItemsData { get; }
    }
}
