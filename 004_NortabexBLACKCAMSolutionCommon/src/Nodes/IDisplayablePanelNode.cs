using Nortabex.BLACKCAMSolution.Common.PanelItems;

namespace Nortabex.BLACKCAMSolution.Common.Nodes
{
    /// <summary>
    /// A node with a diagram, a panel of values and documents: the designer nodes.
    /// </summary>
    public interface IDisplayablePanelNode : IDisplayableNode, IPanelNode, IDocumentNode
    {
    }
}
