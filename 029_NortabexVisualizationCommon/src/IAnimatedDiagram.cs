using Nortabex.Geometry.Common;

namespace Nortabex.Visualization.Common
{
	/// <summary>
	/// Represents a diagram, which can change the way of displaying its own graphs
	/// to be used in an animation.
	/// </summary>
	public interface IAnimatedDiagram : ISpatialDiagram
	{
		/// <summary>
		/// Animates the diagrams graphs based on a given tcp
		/// </summary>
		/// <param name="point">The point.</param>
		void Animate(IPoint point);
	}
}
