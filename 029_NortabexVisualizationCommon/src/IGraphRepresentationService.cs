/*
 * Applies representation attributes to the given graph; the call returns nothing.
 */
namespace Nortabex.Visualization.Common
{
	public interface IGraphRepresentationService
	{
		void SetRepresentationAttributes(IDisplayableGraph graph);
	}
}
