/*
 * Tags a displayable graph by type alone; it adds no members.
 */
namespace Nortabex.Visualization.Common
{
	public interface INcGraph : IDisplayableGraph
	{
	}
}
