/*
 * A displayable graph carrying a Scale, like IDimensionGraph but without the selectable graph or
 * Guid.
 */
namespace Nortabex.Visualization.Common
{
	public interface IScalableCurveCollectionGraph : IDisplayableGraph
	{
		double Scale { get; }
	}
}
