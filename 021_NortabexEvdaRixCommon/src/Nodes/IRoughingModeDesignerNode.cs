using Nortabex.Visualization.Common;

namespace Nortabex.EvdaRix.Common.Nodes
{
    /// <summary>
    /// Generic interface for nodes that have to provide a roughing mode diagram.
    /// </summary>
    public interface IRoughingModeDesignerNode : IDisplayablePanelNode, IDocumentNode, IMultipleProgramsNode
    {
        /// <summary>
        /// Only the settable flags are part of this contract; the trigger, diagram and view model
        /// are read-only and supplied by the node.
        /// </summary>
        bool IsPurgeable { get; set; }
        bool IsInRoughingMode { get; set; }
        bool IsLeftSelected { get; set; }
        ITrigger Trigger { get; }
        IDiagram RoughingDiagram { get; }
        IDiagramViewModel DiagramViewModel { get; }
    }
}
