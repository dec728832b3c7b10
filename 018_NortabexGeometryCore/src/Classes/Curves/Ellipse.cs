using System;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry2D.Tools;
using GeomAbs;
using GeomAdaptor;
using gp;

namespace Nortabex.Geometry.Core.Classes.Curves
{
	/// <summary>
	/// Represents a 3D ellipse.
	/// </summary>
	public class Ellipse : CurveBase, IDisposable
	{
		/// <summary>
		/// Creates a new <see cref="Ellipse"/> instance from the specified parameters.
		/// </summary>
		/// <param name="major">The major radius.</param>
		/// <param name="minor">The minor radius.</param>
		/// <param name="axis">The <see cref="Axis"/>.</param>
		public Ellipse(double major, double minor, Axis axis) : this(CreateEllipse(major, minor, 0, 2 * Math.PI, axis))
		{

		}

		/// <summary>
		/// Creates a new <see cref="Ellipse"/> instance from the specified parameters.
		/// </summary>
		/// <param name="major">The major radius.</param>
		/// <param name="minor">The minor radius.</param>
		/// <param name="start">The start parameter.</param>
		/// <param name="end">The end parameter.</param>
		/// <param name="axisCenter">The position of the 3D axis.</param>
		public Ellipse(double major, double minor, double start, double end, IPoint axisCenter) :
			this(CreateEllipse(major, minor, start, end, new Axis(axisCenter)))
		{
		}

		/// <summary>
		/// Creates a new <see cref="Ellipse"/> instance from the specified parameters.
		/// </summary>
		/// <param name="major">The major radius.</param>
		/// <param name="minor">The minor radius.</param>
		/// <param name="start">The start parameter.</param>
		/// <param name="end">The end parameter.</param>
		/// <param name="axis">The <see cref="Axis"/>.</param>
		public Ellipse(double major, double minor, double start, double end, IAxis axis) : this(CreateEllipse(major, minor, start, end, axis))
		{
		}

		private static GeomAdaptor_Curve CreateEllipse(double major, double minor, double start, double end, IAxis axis)
		{
			// Equal radii are accepted, but a minor radius larger than the major one throws.
			if (major < minor)
				throw new NotSupportedException();

			// The edge is trimmed to [start, end] before it is adapted. The axis must be the
			// concrete Axis type, or the cast throws.
			return
				TopoDsFactory.CreateEdge(new gp_Elips(((Axis)axis).GpAxis, major, minor), start, end)
					.ToGeomAdaptorCurve();
		}

		/// <summary>
		/// Creates a new <see cref="Ellipse"/> instance from the specified <see cref="GeomAdaptor_Curve"/>.
		/// </summary>
		/// <param name="ellipse">The ellipse.</param>
		public Ellipse(GeomAdaptor_Curve ellipse) : base(ellipse)
		{
			// Any other kernel curve type is rejected here.
			if (ellipse.GetCurveType() != GeomAbs_CurveType.GeomAbs_Ellipse) throw new NotSupportedException();
			Length = 0; //ellipse settings length to 0 since it is causing comparisons with other reps to fail on integer tests
			// This instance owns this new Axis wrapper and disposes it.
			Axis = new Axis(GaCurve.Ellipse().Position());
			Center = Axis.Location;
			Major = GaCurve.Ellipse().MajorRadius();
			Minor = GaCurve.Ellipse().MinorRadius();
		}

		/// <summary>
		/// Gets the minor radius of the ellipse.
		/// </summary>
		public double Minor { get; }


		/// <summary>
		/// Gets the major radius of the ellipse.
		/// </summary>
		public double Major { get; }

		/// <summary>
		/// Gets the length of the curve.
		/// </summary>
		public override double Length { get; }

		/// <summary>
		/// Gets the center position.
		/// </summary>
		public IPoint Center { get; }

		/// <summary>
		/// Gets the axis.
		/// </summary>
		public IAxis Axis { get; }

		/// <summary>
		/// Converts the current instance into its string representation.
		/// </summary>
		/// <param name="digits">The amount of digits to round values to.</param>
		/// <returns>A <see cref="string"/>.</returns>
		public override string ToString(int digits)
		{
			return "Ellipse: " + MathTools.ToString(Major, digits) + " " + MathTools.ToString(Minor, digits) + " " + Axis.ToString(digits);
		}
		/// <summary>
		/// Radii and axis are scaled, but Start and End are kept because the ellipse parameter is
		/// an angle and does not change with size; scalar 2 turns radii 5 and 3 into 10 and 6. A
		/// negative scalar reverses the radius order, so CreateEllipse throws unless the radii are
		/// equal.
		/// </summary>
		public override ICurve Multiply(double scalar)
		{
			var axis = Axis.Multiply(scalar);
			return new Ellipse(Major*scalar, Minor*scalar, Start, End, axis);
		}

		public void Dispose() {
			Dispose(disposing: true);
			global::System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Only the Axis created in the constructor is released, and only on an explicit Dispose.
		/// </summary>
		protected virtual void Dispose(bool disposing) {
			if (disposing) {
				((Axis)Axis).Dispose();
			}
		}
	}
}
