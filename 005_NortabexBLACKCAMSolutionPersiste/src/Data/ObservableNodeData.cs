namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
{
    /// <summary>
    /// Contains data that can be stored in observable node objects.
    /// </summary>
    public class ObservableNodeData
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ObservableNodeData"/> class.
        /// </summary>
        /// <param name="isSelected">A value indicating whether the node is selected in its view.</param>
        /// <param name="isExpanded">A value indicating whether the node is expanded in its view.</param>
        public ObservableNodeData(bool isSelected, bool isExpanded)
        {
            // Both flags are captured once at construction and have no setters, so a saved node
            // restores the selection and expansion state it had when it was mapped.
            this.IsSelected = isSelected;
            // Selection and expansion are independent; a node can be expanded without being
            // selected and the reverse.
            this.IsExpanded = isExpanded;
        }

        /// <summary>
        /// Gets a value indicating whether the node is selected.
        /// </summary>
        /// <value>
        /// <c>true</c> if the node is selected; otherwise, <c>false</c>.
        /// </value>
        public bool IsSelected { get; }

        /// <summary>
        /// Gets a value indicating whether the node is expanded.
        /// </summary>
        /// <value>
        /// <c>true</c> if the node is expanded; otherwise, <c>false</c>.
        /// </value>
        public bool IsExpanded { get; }
    }
}
