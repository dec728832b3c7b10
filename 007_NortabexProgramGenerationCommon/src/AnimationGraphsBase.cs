namespace Nortabex.ProgramGeneration.Common {
	/// <summary>
	/// Base class for all grinding programs.
	/// Contains geometrical data for visualization and for export to algorithms.
	/// </summary>
	public abstract class AnimationGraphsBase {
		/// <summary>
		/// Protected, so only subclasses can create animation graphs; the base holds no data of its
		/// own.
		/// </summary>
		protected AnimationGraphsBase() { }
	}
}
