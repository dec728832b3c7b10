/*
 * A marker interface: an IDisplayableGraph told apart only by type.
 */
namespace Nortabex.Visualization.Common
{
	public interface IFrameGraph : IDisplayableGraph
	{
	}
}
