/*
 * Workpiece designer nodes: a base that gives every designer its own trigger, and two kinds that
 * each add one observed value, a selected program index or an origin-set flag, read and written
 * through Get and Set like the designer's diagram.
 */
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Nodes;
using Nortabex.BLACKCAMSolution.Common.PanelItems;
using Nortabex.Visualization.Common;

namespace Nortabex.BLACKCAMSolution.Core.Nodes
{
    /// <summary>
    /// A workpiece designer: child 0 is its technology, the children after it its programs.
    /// </summary>
    public class WorkpieceDesignerNode : DesignerNode, IWorkpieceDesignerNode
    {
        public WorkpieceDesignerNode(string label, IPanelItemCollection items, IWorkpieceDiagram diagram) : base(label, items, diagram)
        {
            // The trigger starts switched on and has no setter, so this one instance stays with
            // the node; assembling a tree switches it off.
            Trigger = new Trigger();
        }

        public ITrigger Trigger { get; }
    }

    /// <summary>
    /// Children 1 and 2 are its programs; the selected program index chooses.
    /// </summary>
    public class ProfileWorkpieceDesignerNode : WorkpieceDesignerNode, IProfileWorkpieceDesignerNode
    {
        public ProfileWorkpieceDesignerNode(string label, IPanelItemCollection items, IWorkpieceDiagram diagram) : base(label, items, diagram)
        {
        }

        public int SelectedProgramIndex { get => Get<int>(); set => Set(value); }
    }

    public class OutOfRoundWorkpieceDesignerNode : WorkpieceDesignerNode, IOutOfRoundWorkpieceDesignerNode
    {
        public OutOfRoundWorkpieceDesignerNode(string label, IPanelItemCollection items, IWorkpieceDiagram diagram) : base(label, items, diagram)
        {
        }

        public bool IsOriginSetRequired { get => Get<bool>(); set => Set(value); }
    }
}
