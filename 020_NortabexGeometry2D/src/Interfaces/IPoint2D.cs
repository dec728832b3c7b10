namespace Nortabex.Geometry2D.Interfaces
{
	/// <summary>
	/// Represents a 2 dimensional point.
	/// </summary>
	public interface IPoint2D
	{
		/// <summary>
		/// Gets the X coordinate
		/// </summary>
		double X { get; }

		/// <summary>
		/// Gets the Y coordinate
		/// </summary>
		double Y { get; }

		/// <summary>
		/// Calculates the distance of two points.
		/// </summary>
		double Distance(IPoint2D point);

		/// <summary>
		/// Returns the translated copy of this instance.
		/// </summary>
		IPoint2D Translated(IVector2D translation);

		/// <summary>
		/// Returns the mirrored copy of this instance.
		/// </summary>
		/// <param name="mirrorAxis">The mirroring axis.</param>
		IPoint2D Mirrored(Classes.Line2D mirrorAxis);

		/// <summary>
		/// Check if points are equal, up to a given distance.
		/// </summary>
		bool IsEqual(IPoint2D point, double tolerance = 1e-12);

		/// <summary>
		/// Returns the copy of this instance.
		/// </summary>
		IPoint2D Copy();

		/// <summary>
		/// Returns string representation of this instance.
		/// </summary>
		string ToString();
	}
}
