/*
 * Orders the given curves into a closed contour with SortCurves and builds a TopoDS wire from the
 * edges of those sorted curves. Construction throws NotSupportedException if the wire cannot be
 * built, so every Wire holds a built shape. Transforms return a general Shape, and the boolean
 * operations throw. Face relies on this class to prepare its boundary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BRepBuilderAPI;
using Nortabex.Annotations;
using Nortabex.EnumerableExtensions;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Tools;
using TopoDS;

namespace Nortabex.Geometry.Core.Classes.Shapes
{
	[Immutable]
	public class Wire : IShape
	{
		public Wire(IEnumerable<ICurve> curves)
		{
			// The contour is requested as closed, using the default direction setting.
			var list = new SortCurves(curves, TypeOfContour.Closed, new SetDirectionDefault()).SortedCurves;
			Curves = list;
			// Must follow the Curves assignment, because CreateWire reads Curves.
			Shape = CreateWire();
		}


		public TopoDS_Shape Shape { get; }

		public IReadOnlyList<ICurve> Curves { get; }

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

		/// <summary>
		/// No null check as in Shape, since the constructor either sets Shape or throws.
		/// </summary>
		public IShape Translate(IVector vector)
		{
			var ds = new gp.gp_Trsf();
			ds.SetTranslation(((Vector) vector).GpVector);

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

		private TopoDS_Wire CreateWire()
		{
			// Each curve must be a CurveBase; the query is lazy and only runs when ForEach
			// enumerates it.
			var edges = Curves.Select(x => TopoDsFactory.CreateEdge(((CurveBase) x).GaCurve));
			var wire = new BRepBuilderAPI_MakeWire();
			// Edges are added in the order SortCurves produced.
			edges.ForEach(x => wire.Add(x));
			wire.Build();

			// Reports failure with the builder's error code instead of returning an unbuilt wire.
			if (!wire.IsDone())
				throw new NotSupportedException($"Could not create wire from given edges, error code: {wire.Error()}");

			return wire.Wire();
		}
	}
}
