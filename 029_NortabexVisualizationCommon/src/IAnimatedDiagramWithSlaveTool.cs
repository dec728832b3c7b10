using Nortabex.Geometry.Common;

namespace Nortabex.Visualization.Common
{
	/// <summary>
	/// Represents an animated diagram that can reverse his graphs based on the current tcp.
	/// </summary>
	public interface IAnimatedDiagramWithSlaveTool : IAnimatedDiagram
	{
		/// <summary>
		/// Gets or sets the graph of the inactive 2D dresser for workpiece animation.
		/// </summary>
		/// <value>
		/// The graph of the inactive 2D dresser.
		/// </value>
		IDisplayableGraph Dresser2DInactive { get; set; }

		/// <summary>
		/// The 3D counterpart of Dresser2DInactive.
		/// </summary>
		IDisplayableGraph Dresser3DInactive { get; set; }

		/// <summary>
		/// Animates the diagrams graphs based on a given point,
		/// but reverse the contour graphs based on slave tools.
		/// </summary>
		/// <param name="point">The point.</param>
		void AnimateWithSlaveTool(IPoint point);

		/// <summary>
		/// Counterpart of AnimateWithSlaveTool, used when the master tool is the one being
		/// animated.
		/// </summary>
		void AnimateWithMasterTool(IPoint point);
	}
}
