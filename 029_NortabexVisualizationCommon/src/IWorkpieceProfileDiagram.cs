namespace Nortabex.Visualization.Common
{
	/// <summary>
	/// Represents a diagram with work-pieces for profile grinding.
	/// </summary>
	/// <seealso cref="IWorkpieceDiagram" />
	public interface IWorkpieceProfileDiagram : IWorkpieceDiagram
	{
		/// <summary>
		/// Gets or sets a value indicating whether this diagram is for frontal grinding.
		/// </summary>
		bool IsFrontalGrinding { get; set; }
	}
}
