/*
 * A displayable graph that also exposes the contour curve it shows.
 */
using Nortabex.Geometry.Common;

namespace Nortabex.Visualization.Common
{
	public interface IContourGraph : IDisplayableGraph
	{
		IContourCurve ContourCurve { get; }
	}
}
