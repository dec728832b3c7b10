/*
 * Represents a coordinate system made of a location, a main direction and an X direction, backed
 * by a native gp.gp_Ax2. Every constructor ends in the three-vector constructor, so GpAxis and
 * XDirection are set on each path. Translate, Rotate and Mirror leave the instance unchanged and
 * build a new Axis from transformed parts. Dispose releases the native axis; the finalizer path
 * releases nothing.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Core.Classes
{
	[Immutable]
	[ExcludedFromCodeAnalysis]
	public class Axis
		: SimpleAxis,
			IDisposable,
			ITransformable<IAxis, IVector, ISimpleAxis>,
			ITranslatable<IAxis, IVector>,
			IRotatable<IAxis, ISimpleAxis>,
			IMirrorable<IAxis, ISimpleAxis>,
			IAxis,
			ISimpleAxis
	{
		/// <summary>
		/// Chains through the gp_Ax2 constructor, giving the origin, Z as main direction, and
		/// whatever X direction the two-argument gp_Ax2 constructor derives.
		/// </summary>
		public Axis() : this(CreateAxis(new Point(0, 0, 0), new Vector(0, 0, 1)))
		{
		}

		public Axis(IPoint location) : this(location, new Vector(0, 0, 1))
		{
		}

		public Axis(IVector normal) : this(CreateAxis(new Point(0, 0, 0), normal))
		{
		}

		public Axis(IPoint location, IVector normalDirection) : this(CreateAxis(location, normalDirection))
		{
		}

		/// <summary>
		/// Copies the native location and both directions into managed objects for the three-vector
		/// constructor.
		/// </summary>
		public Axis(gp.gp_Ax2 axis) : this(new Point(axis.Location()), new Vector(axis.Direction()),
			new Vector(axis.XDirection()))
		{
			// Replaces the gp_Ax2 the chained constructor just built, so GpAxis is the object
			// passed in.
			GpAxis = axis;
		}

		public Axis(IPoint location, IVector normalDirection, IVector xDirection) : base(location, normalDirection)
		{
			GpAxis = CreateAxis(location, normalDirection, xDirection);
			XDirection = xDirection;
		}

		~Axis()
		{
			// Passing false here leaves the native axis untouched.
			Dispose(false);
		}

		public gp.gp_Ax2 GpAxis { get; }

		public IVector XDirection { get; }

		public void Dispose()
		{
			Dispose(true);
			global::System.GC.SuppressFinalize(this);
		}

		public IAxis Translate(IVector vector)
		{
			// Only the location moves, since translation does not change directions.
			return new Axis(Location.Translate(vector), Direction.Clone(), XDirection.Clone());
		}

		public string ToString(int digits)
		{
			// XDirection is not included in the text.
			return "Axis: " + Location.ToString(digits) + " " + Direction.ToString(digits);
		}

		public IAxis Mirror(ISimpleAxis axis)
		{
			IPoint location = Location.Mirror(axis);
			IVector normalDirection = Direction.Mirror(axis);
			IVector xDirection = XDirection.Mirror(axis);

			return new Axis(location, normalDirection, xDirection);
		}

		public IAxis Rotate(ISimpleAxis axis, double angle)
		{
			IPoint location = Location.Rotate(axis, angle);
			// Directions rotate about the axis direction alone, because a free vector has no
			// position; the location uses the full axis.
			IVector normalDirection = Direction.Rotate(axis.Direction, angle);
			IVector xDirection = XDirection.Rotate(axis.Direction, angle);

			return new Axis(location, normalDirection, xDirection);
		}

		public override string ToString()
		{
			return ToString(8);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				GpAxis.Dispose();
			}
		}

		private static gp.gp_Ax2 CreateAxis(IPoint location, IVector direction)
		{
			// The temporary point and direction are disposed once the gp_Ax2 has been built from
			// them.
			using (var plocation = new gp.gp_Pnt(location.X, location.Y, location.Z))
			{
				using (var pdirection = new gp.gp_Dir(direction.X, direction.Y, direction.Z))
				{
					return new gp.gp_Ax2(plocation, pdirection);
				}
			}
		}

		private static gp.gp_Ax2 CreateAxis(IPoint location, IVector direction, IVector xDirection)
		{
			using (var plocation = new gp.gp_Pnt(location.X, location.Y, location.Z))
			{
				using (var pdirection = new gp.gp_Dir(direction.X, direction.Y, direction.Z))
				{
					using (var xdirection = new gp.gp_Dir(xDirection.X, xDirection.Y, xDirection.Z))
					{
						return new gp.gp_Ax2(plocation, pdirection, xdirection);
					}
				}
			}
		}
	}
}
