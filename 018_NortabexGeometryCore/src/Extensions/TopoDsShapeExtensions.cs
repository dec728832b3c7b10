/*
 * Extension methods for Open CASCADE TopoDS_Shape: BRep text output, building a compound of a
 * shape and a curve, extracting edges as adaptor curves or as curves from CurveFactory, bounding
 * box, direct children and curve type. Edge extraction walks every edge with TopExp_Explorer. By
 * default it skips edges of length 1e-08 or less and edges that have no underlying curve.
 */
using System.Collections.Generic;
using System.Linq;
using Bnd;
using BRep;
using GeomAbs;
using GeomAdaptor;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Tools;
using TCollection;
using TopAbs;
using TopExp;
using TopoDS;

namespace Nortabex.Geometry.Core.Extensions
{
    [ExcludedFromCodeAnalysis]
    public static class TopoDsShapeExtensions
    {
        public static string ToStringExtension(this TopoDS_Shape shape)
        {
            // A null shape gives an empty string instead of an exception.
            if (shape == null)
                return string.Empty;

            var asciiString = new TCollection_AsciiString();
            // BRepTools writes the shape in its BRep text format into the ASCII string.
            new BRepTools.BRepTools().WriteString(shape, ref asciiString);

            return asciiString.ToCString();
        }

        public static TopoDS_Compound ToCompoundAdd(this TopoDS_Shape shape, ICurve curve)
        {
            var brepBuilder = new BRep_Builder();

            TopoDS_Compound workingShape = new TopoDS_Compound();
            brepBuilder.MakeCompound(ref workingShape);
            // s1 is the same compound seen as a TopoDS_Shape, so the adds below fill the
            // workingShape that is returned.
            var s1 = (TopoDS_Shape)workingShape;

            brepBuilder.Add(ref s1, shape);
            brepBuilder.Add(ref s1, curve.ToShape());
            return workingShape;
        }

        public static T ToCurve<T>(this TopoDS_Shape shape) where T : class
        {
            using (var explorer = new TopExp_Explorer(shape, TopAbs_ShapeEnum.TopAbs_EDGE))
            {
                // Only the first edge found is used. The result is null when the shape has no edge
                // or the factory's curve is not a T.
                return explorer.More() ? CurveFactory.CreateCurve(explorer.Current().ToGeomAdaptorCurve()) as T : null;
            }
        }

        public static IEnumerable<T> ToCurves<T>(this TopoDS_Shape shape, bool returnSmallElements = false) where T : class
        {
            using (var explorer = new TopExp_Explorer(shape, TopAbs_ShapeEnum.TopAbs_EDGE))
            {
                var result = new List<T>();
                while (explorer.More())
                {
                    var current = explorer.Current().ToGeomAdaptorCurve();
                    // Edges of other curve types report zero length, so without
                    // returnSmallElements they are dropped along with the tiny edges.
                    if (current?.Curve() != null && (returnSmallElements || current.Length() > 1e-08))
                    {
                        // Curves that the factory does not produce as a T are skipped without
                        // error.
                        if (CurveFactory.CreateCurve(current) is T tResult)
                        {
                            result.Add(tResult);
                        }
                    }

                    explorer.Next();
                }

                return result;
            }
        }

        public static IEnumerable<GeomAdaptor_Curve> ToCurves(this TopoDS_Shape shape, bool returnSmallElements = false)
        {
            using (var explorer = new TopExp_Explorer(shape, TopAbs_ShapeEnum.TopAbs_EDGE))
            {
                var result = new List<GeomAdaptor_Curve>();
                while (explorer.More())
                {
                    var current = explorer.Current().ToGeomAdaptorCurve();
                    if (current?.Curve() != null && (returnSmallElements || current.Length() > 1e-08))
                    {
                        result.Add(current);
                    }

                    explorer.Next();
                }

                return result;
            }
        }

        public static GeomAdaptor_Curve GetFirstGeomAdaptorCurveOrNull(this TopoDS_Shape shape)
        {
            try
            {
                // Any exception, such as one raised when casting a non-edge shape to an edge,
                // yields null.
                return shape.ToEdge().ToCurves().FirstOrDefault();
            }
            catch (System.Exception)
            {

                return null;
            }
        }

        public static void GetBoundingBox(this TopoDS_Shape shape, ref double xMin, ref double xMax, ref double yMin, ref double yMax, ref double zMin, ref double zMax)
        {
            var box = new Bnd_Box();
            BRepBndLib.BRepBndLib.Add(shape, ref box);
            // Bnd_Box.Get returns all the minimums first and then all the maximums, so the ref
            // arguments are placed by name rather than in this method's parameter order.
            box.Get(ref xMin, ref yMin, ref zMin, ref xMax, ref yMax, ref zMax);
        }

        public static List<TopoDS_Shape> Expand(this TopoDS_Shape shape)
        {
            var result = new List<TopoDS_Shape>();
            if (shape != null)
            {
                // Only the direct sub-shapes are listed, not deeper levels, and a null shape gives
                // an empty list.
                var iterator = new TopoDS_Iterator(shape);
                while (iterator.More())
                {
                    result.Add(iterator.Value());
                    iterator.Next();
                }
            }
            return result;
        }

        public static GeomAbs_CurveType GetCurveType(this TopoDS_Shape shape)
        {
            try
            {
                // Any failure to convert the shape to a curve is reported as GeomAbs_OtherCurve.
                return shape.ToGeomAdaptorCurve().GetCurveType();
            }
            catch
            {
                return GeomAbs_CurveType.GeomAbs_OtherCurve;
            }
        }
    }
}
