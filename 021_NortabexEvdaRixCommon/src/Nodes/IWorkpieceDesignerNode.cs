using Nortabex.EvdaRix.Common.Nodes;

namespace Nortabex.EvdaRix.Common.Nodes
{
    /// <summary>
    /// Generic interface for nodes that have to provide a diagram.
    /// </summary>
    public interface IWorkpieceDesignerNode : IDisplayablePanelNode, IDocumentNode
    {
        /// <summary>
        /// Read-only; the node supplies the trigger and callers only read it.
        /// </summary>
        ITrigger Trigger { get; }
    }
}
