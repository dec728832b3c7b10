using System.Collections.Generic;
using Nortabex.Dimensioning.Common;
using Nortabex.Geometry.Common;

namespace Nortabex.Dimensioning
{
	/// <summary>
	/// Provides an extension of <see cref="Dimension"/> by allowing to define a specific orientation.
	/// </summary>
	public abstract class OrientableDimension : Dimension
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="OrientableDimension"/> class.
		/// </summary>
		/// <param name="orientation">The orientation of the dimension.</param>
		/// <param name="scale">The scale.</param>
		/// <param name="decimalPlaces">The number of displayed decimal places.</param>
		/// <param name="selectable">The selectable line.</param>
		/// <param name="curves">The dimension curves.</param>
		protected OrientableDimension(int orientation, double scale, int decimalPlaces, ICurve selectable, IReadOnlyList<ICurve> curves) : base(scale, decimalPlaces, selectable, curves)
		{
			// The meaning of the value belongs to each derived type; the angle factory reads 0 to
			// 3 as which lines are reversed.
			Orientation = orientation;
		}

		#region Properties

		/// <summary>
		/// The orientation of the dimension.
		/// </summary>
		public int Orientation { get; }
		#endregion
	}
}
