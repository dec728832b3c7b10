/*
 * Creates designer nodes for dressers and grinding wheels; every method's label and diagram
 * parameters default to null, so callers may omit them.
 */
using Nortabex.BLACKCAMSolution.Common.Nodes;
using Nortabex.Visualization.Common;

namespace Nortabex.BLACKCAMSolution.Common.Factories
{
    public interface IToolDesignerNodeFactory
    {
        IDisplayablePanelNode CreateFormDresserDesignerNode(string label = null, IDiagram diagram = null);

        IDisplayablePanelNode CreateSingleDresserDesigner(string label = null, IDiagram diagram = null);

        IDisplayablePanelNode CreateDoubleDresserDesignerNode(string label = null, IDiagram diagram = null);

        IDisplayablePanelNode CreateStandardWheelDesignerNode(string label = null, IDiagram diagram = null);

        IDisplayablePanelNode CreateRadiusWheelDesignerNode(string label = null, IDiagram diagram = null);

        /// <summary>
        /// The profile and thread wheel creators return IRoughingModeDesignerNode and add an
        /// isInRoughingMode flag, which defaults to false, plus a separate roughingDiagram, which
        /// defaults to null.
        /// </summary>
        IRoughingModeDesignerNode CreateProfileWheelDesignerNode(bool isInRoughingMode = false, string label = null, IDiagram diagram = null, IDiagram roughingDiagram = null);

        IRoughingModeDesignerNode CreateThreadWheelDesignerNode(bool isInRoughingMode = false, string label = null, IDiagram diagram = null, IDiagram roughingDiagram = null);
    }
}
