/*
 * Wraps one diagram, which may be null, in an Observable; Instance is stored through the base
 * class Get and Set helpers.
 */
using Nortabex.EventHandling;

namespace Nortabex.Visualization.Common
{
	public class ObservableDiagram : Observable
	{
		public ObservableDiagram(IDiagram diagram = null)
		{
			this.Instance = diagram;
		}

		public IDiagram Instance
		{
			get => this.Get<IDiagram>();
			set => this.Set(value);
		}
	}
}
