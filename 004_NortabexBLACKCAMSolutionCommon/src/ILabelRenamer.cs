/*
 * Starts renaming the selected node, or sets a new label on a given node.
 */
using Nortabex.BLACKCAMSolution.Common.Nodes;

namespace Nortabex.BLACKCAMSolution.Common
{
    public interface ILabelRenamer
    {
        void StartRenameSelectedNode();
        void RenameSpecificNode(string newLabel, IObservableNode node);
    }
}
