using Nortabex.Geometry.Common;

namespace Nortabex.Visualization.Common
{
	/// <summary>
	/// Represents a diagram, which contains work-pieces usable in a grinding machine and also has basic editing features like the bounding grid.
	/// </summary>
	public interface IEditableDiagram : IDiagram
	{
		/// <summary>
		/// Editable diagrams own the grid and the contour type.
		/// </summary>
		IDiagramGrid Grid { get; }

		TypeOfContour Type { get; }
	}
}
