/*
 * Temp graph handler whose display step passes the current graphs to the diagram instance, or does
 * nothing when none exists.
 */
using Nortabex.Visualization.Common;

namespace Nortabex.Geometry.Visualization
{
	public class UnselectableTempGraphHandler : TempGraphHandler
	{
		public UnselectableTempGraphHandler(ObservableDiagram observableDiagram) 
			: base(observableDiagram)
		{
		}

		protected override void DisplayGraphs()
		{
			ObservableDiagram.Instance?.Display(Graphs);
		}
	}
}
