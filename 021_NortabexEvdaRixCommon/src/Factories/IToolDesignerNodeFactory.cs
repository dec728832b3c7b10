/*
 * Creates designer nodes for dressers and wheels; every label and diagram parameter is optional
 * and defaults to null.
 */
using Nortabex.EvdaRix.Common.Nodes;
using Nortabex.Visualization.Common;

namespace Nortabex.EvdaRix.Common.Factories
{
    public interface IToolDesignerNodeFactory
    {
        IDisplayablePanelNode CreateFormDresserDesignerNode(string label = null, IDiagram diagram = null);
        IDisplayablePanelNode CreateSingleDresserDesigner(string label = null, IDiagram diagram = null);
        IDisplayablePanelNode CreateStandardWheelDesignerNode(string label = null, IDiagram diagram = null);
        IDisplayablePanelNode CreateRadiusWheelDesignerNode(string label = null, IDiagram diagram = null);
        /// <summary>
        /// Profile and thread wheels return roughing-mode nodes. Roughing mode is off by default,
        /// and these methods accept a second diagram for roughing.
        /// </summary>
        IRoughingModeDesignerNode CreateProfileWheelDesignerNode(bool isInRoughingMode = false, string label = null, IDiagram diagram = null, IDiagram roughingDiagram = null);
        IRoughingModeDesignerNode CreateThreadWheelDesignerNode(bool isInRoughingMode = false, string label = null, IDiagram diagram = null, IDiagram roughingDiagram = null);
    }
}
