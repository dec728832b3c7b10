/*
 * Combines the panel and document node contracts and adds a read-only analysis protocol.
 */
using Nortabex.BLACKCAMSolution.Common.PanelItems;
using Nortabex.BLACKCAMSolution.Common.Protocols;

namespace Nortabex.BLACKCAMSolution.Common.Nodes
{
    public interface IAnalysisNode : IPanelNode, IDocumentNode
    {
        IAnalysisProtocol Protocol { get; }
    }
}
