/*
 * Empty extension of IDisplayableGraph, used only to distinguish graphs by type.
 */
namespace Nortabex.Visualization.Common
{
	public interface IOriginGraph : IDisplayableGraph
	{
	}
}
