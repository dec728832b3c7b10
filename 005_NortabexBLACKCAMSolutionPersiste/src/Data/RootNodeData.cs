namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
{
    using System.Collections.Generic;

    using Annotations;

    /// <summary>
    /// Contains information about the root entity.
    /// </summary>
    [Immutable]
    public class RootNodeData : ObservableNodeData
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RootNodeData"/> class.
        /// </summary>
        /// <param name="isSelected">A value indicating whether the node is selected in its view.</param>
        /// <param name="isExpanded">A value indicating whether the node is expanded in its view.</param>
        /// <param name="children">The children of the node. For details see also <see cref="BranchNodes.IObservableBranchNode.Children"/>.</param>
        public RootNodeData(bool isSelected, bool isExpanded, IReadOnlyList<int> children)
            : base(isSelected, isExpanded)
        {
            // Children holds integer keys of child nodes rather than node objects, so each key has
            // to be resolved against a separate index table when loading.
            this.Children = children;
        }

        /// <summary>
        /// Gets the children of the node.
        /// </summary>
        /// <value>
        /// The children of the node.
        /// </value>
        public IReadOnlyList<int> Children { get; }
    }
}
