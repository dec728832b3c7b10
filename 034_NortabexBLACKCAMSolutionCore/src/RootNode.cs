using Nortabex.BLACKCAMSolution.Common.Nodes;

namespace Nortabex.BLACKCAMSolution.Core
{
    /// <summary>
    /// One of the fixed roots of the project tree: workpieces or tools.
    /// </summary>
    public class RootNode : ObservableNode, IRootNode
    {
        public RootNode(string label) : base(label)
        {
        }
    }
}
