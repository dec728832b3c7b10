/*
 * A panel node that also exposes its analysis protocol.
 */
using Nortabex.EvdaRix.Common.PanelItems;
using Nortabex.EvdaRix.Common.Protocols;

namespace Nortabex.EvdaRix.Common.Nodes
{
    public interface IAnalysisNode : IPanelNode
    {
        IAnalysisProtocol Protocol { get; }
    }
}
