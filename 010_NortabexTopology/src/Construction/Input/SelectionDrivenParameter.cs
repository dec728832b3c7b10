/*
 * Holds a value taken on demand from an ISelectable: SetSelected stores its current selection,
 * SetSelectedAs stores its marked curve of type T, and the display text is always empty.
 */
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Construction.Common;

namespace Nortabex.Topology.Construction.Input
{
	public class SelectionDrivenParameter : Parameter, ISelectionDrivenParameter
	{
		public SelectionDrivenParameter(string label, ISelectable selectable)
			: base(label)
		{
			Selectable = selectable;
		}

		private ISelectable Selectable { get; }

		public void SetSelected()
		{
			Value = Selectable.GetSelected();
		}
		/// <summary>
		/// T must be a reference type implementing ICurve.
		/// </summary>
		public void SetSelectedAs<T>()
			where T : class, ICurve
		{
			Value = Selectable.GetMarkedCurve<T>();
		}
		protected override string GetDisplayValue(object value)
		{
			return string.Empty;
		}
	}
}
