/*
 * Parameter filled from one selected curve: SetSelected takes the first curve of the marked graph
 * and records whether that graph is a help graph. SetSelectedAs asks for a marked curve of a given
 * type and leaves IsHelpCurve as it was.
 */
using System.Linq;
using Nortabex.Geometry.Classes;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Construction.Common;

namespace Nortabex.Topology.Construction.Input
{
    public class SingleSelectionParameter : Parameter, ISelectionDrivenParameter
    {
        public SingleSelectionParameter(string label, ISelectable selectable) : base(label)
        {
            Selectable = selectable;
        }

        public bool IsHelpCurve { get; private set; }

        private ISelectable Selectable { get; }

        public void SetSelected()
        {
            var markedDisplayableHelpGraph = Selectable.GetMarkedDisplayableGraph();
            // With no marked graph, both Value and IsHelpCurve keep their earlier values.
            if (markedDisplayableHelpGraph == null)
                return;

            Value = markedDisplayableHelpGraph.Curves.First();
            IsHelpCurve = markedDisplayableHelpGraph is Nortabex.Visualization.Common.IHelpGraph;
        }

        public void SetSelectedAs<T>() where T : class, ICurve
        {
            Value = Selectable.GetMarkedCurve<T>();
        }


        protected override string GetDisplayValue(object value)
        {
            return string.Empty;
        }
    }
}
