/*
 * Combines the displayable panel and multiple-programs node contracts, adding roughing-mode flags,
 * a roughing diagram, a trigger and a diagram view model.
 */
using Nortabex.Visualization.Common;

namespace Nortabex.BLACKCAMSolution.Common.Nodes
{
    public interface IRoughingModeDesignerNode : IDisplayablePanelNode, IMultipleProgramsNode
    {
        bool IsPurgeable { get; set; }
        bool IsInRoughingMode { get; set; }
        bool IsLeftSelected { get; set; }
        ITrigger Trigger { get; }
        IDiagram RoughingDiagram { get; }
        IDiagramViewModel DiagramViewModel { get; }
    }
}
