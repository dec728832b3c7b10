/*
 * A displayable panel node for workpieces that also exposes a read-only ITrigger.
 */
using Nortabex.Visualization.Common;

namespace Nortabex.BLACKCAMSolution.Common.Nodes
{
    public interface IWorkpieceDesignerNode : IDisplayablePanelNode
    {
        ITrigger Trigger { get; }
    }
}
