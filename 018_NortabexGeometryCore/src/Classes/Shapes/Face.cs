/*
 * Builds a face from curves by first ordering them into a closed Wire and then filling that wire.
 * Translate, Rotate and Mirror transform the underlying TopoDS shape and return a general Shape,
 * not a Face. Complement cuts, Section intersects, and Union merges boundary curves from both cuts
 * with the section curves. Each boolean operation casts its argument to Face.
 */
using System.Collections.Generic;
using System.Linq;
using BRepAlgoAPI;
using BRepBuilderAPI;
using Nortabex.Annotations;
using Nortabex.EnumerableExtensions;
using Nortabex.Geometry.Common;
using TopoDS;

namespace Nortabex.Geometry.Core.Classes.Shapes
{
	[Immutable]
	public class Face : IShape
	{
		public Face(IEnumerable<ICurve> curves)
		{
			// Curves comes from the wire, so it holds the sorted contour order rather than the
			// input order.
			var wire = new Wire(curves.ToList());
			Shape = NewFace((TopoDS_Wire) wire.Shape);
			Curves = wire.Curves;
		}


		public TopoDS_Shape Shape { get; }

		public IReadOnlyList<ICurve> Curves { get; }

		public IShape Translate(IVector vector)
		{
			var ds = new gp.gp_Trsf();
			ds.SetTranslation(((Vector) vector).GpVector);

			// The result is a Shape, whose boolean operations throw, so a transformed face cannot
			// be combined again.
			return new Shape(new BRepBuilderAPI_Transform(Shape, ds, true).Shape());
		}

		public IShape Rotate(IAxis axis, double angle)
		{
			var ds = new gp.gp_Trsf();
			ds.SetRotation(((Axis) axis).GpAxis.Axis(), angle);

			return new Shape(new BRepBuilderAPI_Transform(Shape, ds, true).Shape());
		}

		public IShape Mirror(IAxis axis)
		{
			var ds = new gp.gp_Trsf();
			ds.SetMirror(((Axis) axis).GpAxis.Axis());

			return new Shape(new BRepBuilderAPI_Transform(Shape, ds, true).Shape());
		}

		public IShape Complement(IShape shape)
		{
			var command = new BRepAlgoAPI_Cut(Shape, ((Face) shape).Shape);
			command.Build();

			return new Shape(command.Shape());
		}

		public IShape Union(IShape shape)
		{
			var section = Section(shape);
			var c1 = Complement(shape);
			// Uses the argument's own Complement, so it must also be a Face; Shape and Wire throw
			// there.
			var c2 = shape.Complement(this);
			var list = c1.Curves.ToList();
			list.AddRange(c2.Curves);

			return new Face(RemoveDuplicate(list, section.Curves));
		}

		/// <summary>
		/// Each curve in other that shares a midpoint with curves in result removes those curves;
		/// otherwise it is added. Example: result A, B and other S (matching A) and T (matching
		/// nothing) gives B, T.
		/// </summary>
		public IEnumerable<ICurve> RemoveDuplicate(IEnumerable<ICurve> curves, IEnumerable<ICurve> other)
		{
			var result = curves.ToList();
			List<ICurve> duplicates = new List<ICurve>();
			other.ForEach(curve =>
			{
				// Midpoints within 1e-10 count as equal; curves added earlier in this loop are
				// searched as well.
				var found = result.Where(x => x.MiddlePoint.IsEqual(curve.MiddlePoint, 1e-10)).ToList();
				if (!found.Any())
					result.Add(curve);
				else
					duplicates.AddRange(found);
			});
			// Removal waits until every curve in other has been checked, so later matches still
			// see the earlier curves.
			duplicates.ForEach(x => result.Remove(x));

			return result;
		}

		public IShape Section(IShape shape)
		{
			// Yields the edges where the two faces meet rather than an area.
			var command = new BRepAlgoAPI_Section(Shape, ((Face) shape).Shape);
			command.Build();

			return new Shape(command.Shape());
		}

		private static TopoDS_Face NewFace(TopoDS_Wire wire)
		{
			var command = new BRepBuilderAPI_MakeFace(wire);
			command.Build();

			return command.Face();
		}
	}
}
