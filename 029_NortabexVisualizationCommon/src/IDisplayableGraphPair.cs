/*
 * Contract for one 2D and one 3D graph; DisplayableGraphPair implements it.
 */
namespace Nortabex.Visualization.Common
{
	public interface IDisplayableGraphPair
	{
		IDisplayableGraph Graph2D { get; }

		IDisplayableGraph Graph3D { get; }
	}
}
