/*
 * Wraps any TopoDS shape and converts its edges into curves once at construction. The three
 * boolean operations throw NotImplementedException. Translate, Rotate and Mirror each build a
 * transform, apply it to the wrapped shape and wrap the result in a new Shape; they return null
 * when there is no underlying shape.
 */
using System.Collections.Generic;
using System.Linq;
using BRepBuilderAPI;
using GeomAbs;
using GeomAdaptor;
using gp;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using TopoDS;

namespace Nortabex.Geometry.Core.Classes.Shapes
{
	[Immutable]
	public class Shape : IShape
	{
		public Shape(TopoDS_Shape shape)
		{
			DsShape = shape;
			// Curves are converted eagerly, so the list stays fixed for the lifetime of the
			// instance.
			Curves = shape.ToCurves(false).Select(CurveFactory.CreateCurve).ToList();
		}


		public TopoDS_Shape DsShape { get; }

		public IReadOnlyList<ICurve> Curves { get; }

		/// <summary>
		/// Boolean operations are available only on Face.
		/// </summary>
		public IShape Union(IShape shape)
		{
			throw new System.NotImplementedException();
		}

		public IShape Section(IShape shape)
		{
			throw new System.NotImplementedException();
		}

		public IShape Complement(IShape shape)
		{
			throw new System.NotImplementedException();
		}

		public IShape Translate(IVector vector)
		{
			// Both a null reference and an empty TopoDS shape give null, so callers must check the
			// result.
			if (!ReferenceEquals(DsShape, null) && !DsShape.IsNull())
			{
				var ds = new gp_Trsf();
				ds.SetTranslation(((Vector) vector).GpVector);

				return new Shape(new BRepBuilderAPI_Transform(DsShape, ds, true).Shape());
			}

			return null;
		}

		public IShape Rotate(IAxis axis, double angle)
		{
			if (!ReferenceEquals(DsShape, null) && !DsShape.IsNull())
			{
				var ds = new gp_Trsf();
				ds.SetRotation(((Axis) axis).GpAxis.Axis(), angle);

				return new Shape(new BRepBuilderAPI_Transform(DsShape, ds, true).Shape());
			}

			return null;
		}

		public IShape Mirror(IAxis axis)
		{
			if (!ReferenceEquals(DsShape, null) && !DsShape.IsNull())
			{
				var ds = new gp_Trsf();
				ds.SetMirror(((Axis) axis).GpAxis.Axis());

				return new Shape(new BRepBuilderAPI_Transform(DsShape, ds, true).Shape());
			}

			return null;
		}
	}
}
