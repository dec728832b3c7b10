namespace Nortabex.Geometry2D.Interfaces
{
	/// <summary>
	/// Represents a parametrized plane curve.
	/// </summary>
	public interface ICurve2D
	{
		/// <summary>
		/// Gets the start point of this curve
		/// </summary>
		IPoint2D StartPoint { get; }

		/// <summary>
		/// Gets the end point of this curve
		/// </summary>
		IPoint2D EndPoint { get; }

		/// <summary>
		/// Gets the parameter of the start point.
		/// </summary>
		double Start { get; }

		/// <summary>
		/// Gets the parameter of the end point.
		/// </summary>
		double End { get; }

		/// <summary>
		/// Returns the tangential <see cref="IVector2D"/> at the given parameter
		/// </summary>
		IVector2D Tangent(double parameter);

		/// <summary>
		/// Returns the normal <see cref="IVector2D"/> at the given parameter
		/// </summary>
		IVector2D Normal(double parameter);

		/// <summary>
		/// Calculates and returns the parameter corresponding to the given <see cref="IPoint2D"/>.
		/// </summary>
		double Parameter(IPoint2D point, double tolerance = 1e-8);

		/// <summary>
		/// Returns the translated copy of this object.
		/// </summary>
		ICurve2D Translated(IVector2D vector);

		/// <summary>
		/// Returns the mirrored copy of this object.
		/// </summary>
		/// <param name="mirrorAxis">The mirroring axis.</param>
		ICurve2D Mirrored(Classes.Line2D mirrorAxis);

		/// <summary>
		/// Returns the copy of this object.
		/// </summary>
		ICurve2D Copy();

		/// <summary>
		/// Checks if a given point is on curve.
		/// </summary>
		bool IsOnCurve(IPoint2D point);

		/// <summary>
		/// Gets the point of the curve with a given parameter.
		/// </summary>
		IPoint2D Point(double parameter);

		/// <summary>
		/// Projects a point perpendicularly on the curve.
		/// </summary>
		IPoint2D ProjectPointOnCurve(IPoint2D point);
	}

}
