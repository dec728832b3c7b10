/*
 * Holds one 2D and one 3D displayable graph together; both are set once in the constructor and are
 * only readable afterwards.
 */
using Nortabex.Annotations;

namespace Nortabex.Visualization.Common.Animation
{
	[Immutable]
	public class DisplayableGraphPair : IDisplayableGraphPair
	{
		public DisplayableGraphPair(IDisplayableGraph graph2D, IDisplayableGraph graph3D)
		{
			this.Graph2D = graph2D;
			this.Graph3D = graph3D;
		}

		public IDisplayableGraph Graph2D { get; }

		public IDisplayableGraph Graph3D { get; }
	}
}
