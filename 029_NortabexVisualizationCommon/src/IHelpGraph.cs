/*
 * Declares nothing beyond IDisplayableGraph; the type itself is the tag.
 */
namespace Nortabex.Visualization.Common
{
	public interface IHelpGraph : IDisplayableGraph
	{
	}
}
