/*
 * Holds whether the diagram grid is shown and how far apart its lines are.
 */
namespace Nortabex.Visualization.Common
{
	public class DiagramGrid : IDiagramGrid
	{
		public DiagramGrid(bool isOn, double distance)
		{
			this.IsOn = isOn;
			this.Distance = distance;

			// Spacing at or below zero becomes 10 only here; later sets go unchecked.
			if (this.Distance <= 0)
			{
				this.Distance = 10;
			}
		}

		public bool IsOn { get; set; }

		public double Distance { get; set; }
	}
}
