/*
 * Starts renaming the label of the node that is currently selected.
 */
using Nortabex.EvdaRix.Common.Nodes;

namespace Nortabex.EvdaRix.Common
{
    public interface ILabelRenamer
    {
        void StartRenameSelectedNode();
    }
}
