using Nortabex.BLACKCAMSolution.Common.PanelItems;

namespace Nortabex.BLACKCAMSolution.Core.Nodes
{
    /// <summary>
    /// A node that shows a panel of values, such as the technology of a designer's programs.
    /// </summary>
    public class PanelNode : ObservableNode, IPanelNode
    {
        public PanelNode(string label, IPanelItemCollection items) : base(label)
        {
            Items = items;
        }

        public IPanelItemCollection Items { get => Get<IPanelItemCollection>(); set => Set(value); }
    }
}
