using Nortabex.BLACKCAMSolution.Common.Nodes;

namespace Nortabex.BLACKCAMSolution.Common.PanelItems
{
    /// <summary>
    /// Provides functions for all panel nodes.
    /// </summary>
    public interface IPanelNode : IObservableNode
    {
        /// <summary>
        /// Gets or sets the panel items which are shown.
        /// </summary>
        IPanelItemCollection Items { get; set; }
    }
}
