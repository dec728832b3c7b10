namespace Nortabex.Visualization.Common
{
	/// <summary>
	/// Represents a diagram, which contains work-pieces usable in a grinding machine.
	/// </summary>
	public interface IWorkpieceDiagram : IDiagram
	{
		/// <summary>
		/// Gets or sets a value indicating whether this is external grinding, where the grinding touches from
		/// the outside. Internal grinding touches from the inside.
		/// </summary>
		/// <value>
		///   <c>true</c> if this is an external grinding; otherwise, <c>false</c>.
		/// </value>
		bool IsExternalGrinding { get; set; }
	}
}
