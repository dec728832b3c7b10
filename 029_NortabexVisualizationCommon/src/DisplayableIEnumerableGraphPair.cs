/*
 * Pairs a list of 2D graphs with a list of 3D graphs; both references are stored as passed and are
 * only readable afterwards.
 */
using Nortabex.Annotations;
using System.Collections.Generic;

namespace Nortabex.Visualization.Common
{
	[Immutable]
	public class DisplayableIEnumerableGraphPair
	{
		public DisplayableIEnumerableGraphPair(IReadOnlyList<IDisplayableGraph> graph2D, IReadOnlyList<IDisplayableGraph> graph3D)
		{
			this.Graph2D = graph2D;
			this.Graph3D = graph3D;
		}

		public IReadOnlyList<IDisplayableGraph> Graph2D { get; }

		public IReadOnlyList<IDisplayableGraph> Graph3D { get; }
	}
}
