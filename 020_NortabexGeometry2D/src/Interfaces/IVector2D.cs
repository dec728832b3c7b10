namespace Nortabex.Geometry2D.Interfaces
{
	/// <summary>
	/// Represents a vector in a 2D coordinate system.
	/// </summary>
	public interface IVector2D
	{
		/// <summary>
		/// Gets the X coordinate.
		/// </summary>
		double X { get; }

		/// <summary>
		/// Gets the Y coordinate.
		/// </summary>
		double Y { get; }

		/// <summary>
		/// Gets the length/absolute value of the vector.
		/// </summary>
		double Length { get; }

		/// <summary>
		/// Returns the normalized copy of this instance. (With length 1)
		/// </summary>
		IVector2D Normalized();

		/// <summary>
		/// Returns the sum of this vector and a given vector.
		/// </summary>
		IVector2D Added(IVector2D vector);

		/// <summary>
		/// Returns the coefficient multiple of this vector.
		/// </summary>
		IVector2D Multiplied(double coefficient);

		/// <summary>
		/// Calculates the dot-product of this vector and a given vector.
		/// </summary>
		double DotProduct(IVector2D vector);

		/// <summary>
		/// Returns the translated copy of this instance.
		/// </summary>
		IVector2D Translated(IVector2D translation);

		/// <summary>
		/// Returns the rotated copy of this instance.
		/// </summary>
		IVector2D Rotated(double angle);

		/// <summary>
		/// Calculates the angle between this vector and a given vector.
		/// </summary>
		double Angle(IVector2D vector);

		/// <summary>
		/// Calculates the angle between this vector and a given vector.
		/// </summary>
		double Angle2(IVector2D vector);

		/// <summary>
		/// Returns the copy of this instance.
		/// </summary>
		IVector2D Copy();
	}
}
