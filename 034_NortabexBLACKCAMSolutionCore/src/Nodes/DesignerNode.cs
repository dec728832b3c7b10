using System.Linq;
using Nortabex.BLACKCAMSolution.Common.Nodes;
using Nortabex.BLACKCAMSolution.Common.PanelItems;
using Nortabex.EventHandling;
using Nortabex.Visualization.Common;

namespace Nortabex.BLACKCAMSolution.Core.Nodes
{
    /// <summary>
    /// The designer of a tool or workpiece: its contour diagram, its panel of values and its documents. A double
    /// dresser designer is one of these; 004 names no interface of its own for it.
    /// </summary>
    public class DesignerNode : PanelNode, IDisplayablePanelNode
    {
        public DesignerNode(string label, IPanelItemCollection items, IDiagram diagram) : base(label, items)
        {
            Diagram = diagram;
            DocumentsBag = new ObservableBag<string>();
        }

        public IDiagram Diagram { get => Get<IDiagram>(); set => Set(value); }

        public IObservableBag<string> DocumentsBag { get; }

        /// <summary>
        /// The fixed children of the designer, in the order that the node mapper reads them.
        /// </summary>
        public void SetChildren(params IObservableNode[] children)
        {
            children.ToList().ForEach(x => x.Parent = this);
            Children = children.ToList();
        }
    }

    public class SingleDresserDesignerNode : DesignerNode, ISingleDresserDesignerNode
    {
        public SingleDresserDesignerNode(string label, IPanelItemCollection items, IDiagram diagram) : base(label, items, diagram)
        {
        }
    }

    public class FormDresserDesignerNode : DesignerNode, IFormDresserDesignerNode
    {
        public FormDresserDesignerNode(string label, IPanelItemCollection items, IDiagram diagram) : base(label, items, diagram)
        {
        }
    }

    public class StandardWheelDesignerNode : DesignerNode, IStandardWheelDesignerNode
    {
        public StandardWheelDesignerNode(string label, IPanelItemCollection items, IDiagram diagram) : base(label, items, diagram)
        {
        }
    }

    public class RadiusWheelDesignerNode : DesignerNode, IRadiusWheelDesignerNode
    {
        public RadiusWheelDesignerNode(string label, IPanelItemCollection items, IDiagram diagram) : base(label, items, diagram)
        {
        }
    }
}
