/*
 * Contract for the grid's visibility and spacing; DiagramGrid implements it.
 */
namespace Nortabex.Visualization.Common
{
	public interface IDiagramGrid
	{
		bool IsOn { get; set; }

		double Distance { get; set; }
	}
}
