/*
 * Parameter whose value is whatever the given selectable diagram reports as selected; SetSelected
 * must be called to copy the current selection in, and nothing is displayed.
 */
using Nortabex.Geometry.Classes;

namespace Nortabex.Topology.Construction.Input
{
    public class MultipleSelectionsParameter : Parameter
    {
        public MultipleSelectionsParameter(string label, ISelectable selectableDiagram) : base(label)
        {
            SelectableDiagram = selectableDiagram;
        }

        protected ISelectable SelectableDiagram { get; }


        public void SetSelected()
        {
            Value = SelectableDiagram.GetSelected();
        }

        protected override string GetDisplayValue(object value)
        {
            return string.Empty;
        }
    }
}
