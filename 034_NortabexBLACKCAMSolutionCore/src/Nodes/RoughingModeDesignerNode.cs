/*
 * Designer nodes that carry a roughing diagram next to their main one, with observable flags for
 * roughing mode, purgeability, the selected side and the selected program index. Profile wheel and
 * thread wheel designers share this class. Each subclass adds only its interface, so other code
 * tells the two kinds apart by type.
 */
using System;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Nodes;
using Nortabex.BLACKCAMSolution.Common.PanelItems;
using Nortabex.Visualization.Common;

namespace Nortabex.BLACKCAMSolution.Core.Nodes
{
    /// <summary>
    /// A wheel designer with a roughing mode: children 0 technology, 1 and 2 programs (the selected program index
    /// chooses), 3 roughing technology, 4 roughing program. The profile is dressed from left to right while the left
    /// side is selected.
    /// </summary>
    public class RoughingModeDesignerNode : DesignerNode, IRoughingModeDesignerNode
    {
        public RoughingModeDesignerNode(string label, IPanelItemCollection items, IDiagram diagram, IDiagram roughingDiagram, bool isInRoughingMode)
            : base(label, items, diagram)
        {
            RoughingDiagram = roughingDiagram;
            IsInRoughingMode = isInRoughingMode;
            // A new designer starts with the left side selected, whatever the constructor
            // arguments.
            IsLeftSelected = true;
            // Each designer gets its own Trigger, which starts switched on because IsOn is
            // initialized to true.
            Trigger = new Trigger();
        }

        public bool IsPurgeable { get => Get<bool>(); set => Set(value); }
        public bool IsInRoughingMode { get => Get<bool>(); set => Set(value); }
        public bool IsLeftSelected { get => Get<bool>(); set => Set(value); }
        public int SelectedProgramIndex { get => Get<int>(); set => Set(value); }
        public ITrigger Trigger { get; }
        /// <summary>
        /// RoughingDiagram and Trigger have no setters and keep the objects given at construction,
        /// while the observable flags above can be replaced and raise changes.
        /// </summary>
        public IDiagram RoughingDiagram { get; }
        /// <summary>
        /// Reading DiagramViewModel throws NotSupportedException.
        /// </summary>
        public IDiagramViewModel DiagramViewModel => throw new NotSupportedException("The diagram view model belongs to the view, which this program does not show.");
    }

    public class ProfileWheelDesignerNode : RoughingModeDesignerNode, IProfileWheelDesignerNode
    {
        public ProfileWheelDesignerNode(string label, IPanelItemCollection items, IDiagram diagram, IDiagram roughingDiagram, bool isInRoughingMode)
            : base(label, items, diagram, roughingDiagram, isInRoughingMode)
        {
        }
    }

    public class ThreadWheelDesignerNode : RoughingModeDesignerNode, IThreadWheelDesignerNode
    {
        public ThreadWheelDesignerNode(string label, IPanelItemCollection items, IDiagram diagram, IDiagram roughingDiagram, bool isInRoughingMode)
            : base(label, items, diagram, roughingDiagram, isInRoughingMode)
        {
        }
    }
}
