namespace Nortabex.Visualization.Common
{
	/// <summary>
	/// Represents a diagram, which can change the way of displaying its own graphs.
	/// </summary>
	public interface ISpatialDiagram : IDiagram
	{
		/// <summary>
		/// Gets or sets a value indicating whether this is a three-dimensional or two-dimensional diagram
		/// for the <see cref="IDiagramContext"/>s display behavior.
		/// </summary>
		/// <value>
		///   <c>true</c> if this is a threedimensional diagram; otherwise, <c>false</c>.
		/// </value>
		bool IsSpatialAlignment { get; set; }
	}
}
