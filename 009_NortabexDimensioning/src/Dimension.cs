using System.Collections.Generic;
using Nortabex.Dimensioning.Common;
using Nortabex.Geometry.Common;

namespace Nortabex.Dimensioning
{
	/// <summary>
	/// Base class for all dimensions.
	/// </summary>
	public abstract class Dimension : ScalableCurveCollection, IDimension
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="Dimension"/> class.
		/// </summary>
		/// <param name="scale">The scale.</param>
		/// <param name="decimalPlaces">The number of displayed decimal places.</param>
		/// <param name="selectable">The selectable line.</param>
		/// <param name="curves">The dimension curves.</param>
		protected Dimension(double scale, int decimalPlaces, ICurve selectable, IReadOnlyList<ICurve> curves) : base(scale)
		{
			// Curves are stored as given; the derived dimension types own how they are built.
			DecimalPlaces = decimalPlaces;
			Selectable = selectable;
			Curves = curves;
		}

		/// <summary>
		/// The number of displayed decimal places.
		/// </summary>
		public int DecimalPlaces { get; }

		/// <summary>
		/// The line to select when left-clicking the dimension (usually the dimension line).
		/// </summary>
		public ICurve Selectable { get; }

		/// <summary>
		/// Translates the dimension by the specified translation vector.
		/// </summary>
		/// <returns>A new translated dimension.</returns>
		public abstract IDimension Translate(IVector translation);

		/// <summary>
		/// Rotates the dimension by the specified axis and angle.
		/// </summary>
		/// <param name="axis">The axis to rotate about.</param>
		/// <param name="angle">The angle to rotate by in radians.</param>
		public abstract IDimension Rotate(ISimpleAxis axis, double angle);

		/// <summary>
		/// Mirrors the dimension using the specified <see cref="ISimpleAxis" />.
		/// </summary>
		public abstract IDimension Mirror(ISimpleAxis axis);
	}
}
