/*
 * Adds no members to IDisplayableGraph; it marks a graph by type.
 */
namespace Nortabex.Visualization.Common
{
	public interface IContourLabelGraph : IDisplayableGraph
	{
	}
}
