/*
 * Returns a deviation value for a given graph Type.
 */
using System;

namespace Nortabex.Visualization.Common
{
	public interface IGraphDeviationSelector
	{
		double Select(Type displayableGraph);
	}
}
