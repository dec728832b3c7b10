using System;
using Nortabex.BLACKCAMSolution.Common.Factories;
using Nortabex.BLACKCAMSolution.Common.Nodes;
using Nortabex.Visualization.Common;

namespace Nortabex.BLACKCAMSolution.Core.NodeFactories
{
    /// <summary>
    /// The tool designers that the node mapper rebuilds from a project. No designer node class is in this build
    /// (the designers with their panels and programs are the application's user interface); the licence check of the
    /// serializer drops every designer when no dongle enables it, so loading asks for none.
    /// </summary>
    public class ToolDesignerNodeFactory : IToolDesignerNodeFactory
    {
        private const string Missing = "No tool designer node class is in this build.";

        public IDisplayablePanelNode CreateFormDresserDesignerNode(string label = null, IDiagram diagram = null) => throw new NotSupportedException(Missing);

        public IDisplayablePanelNode CreateSingleDresserDesigner(string label = null, IDiagram diagram = null) => throw new NotSupportedException(Missing);

        public IDisplayablePanelNode CreateDoubleDresserDesignerNode(string label = null, IDiagram diagram = null) => throw new NotSupportedException(Missing);

        public IDisplayablePanelNode CreateStandardWheelDesignerNode(string label = null, IDiagram diagram = null) => throw new NotSupportedException(Missing);

        public IDisplayablePanelNode CreateRadiusWheelDesignerNode(string label = null, IDiagram diagram = null) => throw new NotSupportedException(Missing);

        public IRoughingModeDesignerNode CreateProfileWheelDesignerNode(bool isInRoughingMode = false, string label = null, IDiagram diagram = null, IDiagram roughingDiagram = null) => throw new NotSupportedException(Missing);

        public IRoughingModeDesignerNode CreateThreadWheelDesignerNode(bool isInRoughingMode = false, string label = null, IDiagram diagram = null, IDiagram roughingDiagram = null) => throw new NotSupportedException(Missing);
    }
}
