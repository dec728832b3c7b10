/*
 * A displayable graph marker with no members of its own.
 */
namespace Nortabex.Visualization.Common
{
	public interface ITempHelpGraph : IDisplayableGraph
	{
	}
}
