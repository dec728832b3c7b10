using System;
using System.Collections.Generic;
using System.Linq;
using Bnd;
using BRep;
using BRepAdaptor;
using BRepBndLib;
using BRepTools;
using GeomAbs;
using GeomAdaptor;
using Nortabex.Annotations;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Common;
using TCollection;
using TopAbs;
using TopExp;
using TopoDS;

namespace Nortabex.Geometry.Core.Extensions
{
    [ExcludedFromCodeAnalysis]
    public static class TopoDsShapeExtensions
    {
        /// <summary>
        /// Gets a string representation of the shape. Use this if <see cref="TopoDS_Shape.ToString"/> is returning TopoDS_Shape
        /// </summary>
        /// <param name="shape">the shape</param>
        /// <returns>a string representation of the shape, or <see cref="string.Empty"/> if <paramref name="shape"/> is <see langword="null"/></returns>
        public static string ToStringExtension(this TopoDS_Shape shape)
        {
            // A null shape gives an empty string instead of an exception.
            if (shape == null) return string.Empty;
            TCollection_AsciiString ascii = new TCollection_AsciiString();
            new BRepTools.BRepTools().WriteString(shape, ref ascii);
            return ascii.ToCString();
        }

        /// <summary>
        /// Adds a curve to a shape (such as an edge) creating a compound
        /// </summary>
        /// <param name="shape"> the shape to add the curve to</param>
        /// <param name="curve">the curve to add to the shape</param>
        /// <returns>a compound containing both the shape and the curve</returns>
        public static TopoDS_Compound ToCompoundAdd(this TopoDS_Shape shape, ICurve curve)
        {
            BRep_Builder builder = new BRep_Builder();
            TopoDS_Compound compound = new TopoDS_Compound();
            builder.MakeCompound(ref compound);
            // The builder adds through a TopoDS_Shape reference, so the compound is passed under
            // that type while the compound variable is what gets returned.
            TopoDS_Shape shapeCompound = compound;
            builder.Add(ref shapeCompound, shape);
            // The curve is turned into its own shape here, so the compound holds both the original
            // shape and that new shape side by side.
            builder.Add(ref shapeCompound, curve.ToShape());
            return compound;
        }

        /// <summary>
        /// Casts the shape to an <see cref="ICurve"/> that is of the specified type. 
        /// Use this if it just needs to be cast to an interface i.e. <see cref="ICurve2D"/>, or else use <see cref="ToCurves{T}"/>
        /// </summary>
        /// <typeparam name="T">the type of the <see cref="ICurve"/> to cast the shape to</typeparam>
        /// <param name="shape">the shape to cast to an ICurve</param>
        /// <returns>an <see cref="ICurve"/> of the specified type, or <see langword="null"/> no geometry can be found
        /// or the <see cref="ICurve{T,TC,TAC}"/> of the geometry is not of the specified type</returns>
        public static T ToCurve<T>(this TopoDS_Shape shape) where T : class
        {
            // Only the first edge found by the explorer is used; any other edges in the shape are
            // ignored.
            using (TopExp_Explorer exp = new TopExp_Explorer(shape, TopAbs_ShapeEnum.TopAbs_EDGE))
                if (exp.More()) // gets the first edge present
                    return CurveFactory.NewCurve(new BRepAdaptor_Curve(TopoDS.TopoDS.ToEdge(exp.Current())).Curve()) as T;
                else
                    return default(T);
        }

        /// <summary>
        /// Casts the shape to an IEnumerable of <see cref="ICurve"/> that are of the specified type
        /// </summary>
        /// <typeparam name="T">the type of the <see cref="ICurve"/> to cast the shape to</typeparam>
        /// <param name="shape">the shape to cast to an ICurve</param>
        /// <returns>an <see cref="IEnumerable{T}"/> of the edges of <paramref name="shape"/> cast to an <see cref="ICurve{T,TC,TAC}"/>
        /// of the specified type</returns>
        public static IEnumerable<T> ToCurves<T>(this TopoDS_Shape shape) where T : class
        {
            using (TopExp_Explorer exp = new TopExp_Explorer(shape, TopAbs_ShapeEnum.TopAbs_EDGE))
            {
                List<T> result = new List<T>();
                while (exp.More())
                {
                    var adaptor = new BRepAdaptor_Curve(TopoDS.TopoDS.ToEdge(exp.Current())).Curve();
                    // Edges whose parameter span is 1e-6 or less, and edges with no underlying
                    // curve, are skipped, so degenerate edges never reach the result. An edge
                    // running from 0 to 5e-7 is dropped.
                    if (adaptor?.Curve() != null && Math.Abs(adaptor.LastParameter() - adaptor.FirstParameter()) > 1e-6)
                    {
                        // The factory result is cast with as, so curves of another type are left
                        // out rather than throwing, and the list may be shorter than the number of
                        // edges.
                        T curve = CurveFactory.NewCurve(adaptor) as T;
                        if (curve != null)
                        {
                            result.Add(curve);
                        }
                    }
                    exp.Next();
                }
                return result;
            }
        }

        /// <summary>
        /// Casts the shape to an IEnumerable of the <see cref="ICurve.GeomAdaptorCurve"/> of its curves
        /// </summary>
        /// <param name="shape">the shape to cast to an <see cref="ICurve"/></param>
        /// <returns>an <see cref="IEnumerable{T}"/> of the curves of "shape"</returns>
        public static IEnumerable<GeomAdaptor_Curve> ToCurves(this TopoDS_Shape shape)
        {
            using (TopExp_Explorer exp = new TopExp_Explorer(shape, TopAbs_ShapeEnum.TopAbs_EDGE))
            {
                // The list is filled before returning, so the explorer can be disposed safely when
                // the using block ends.
                List<GeomAdaptor_Curve> result = new List<GeomAdaptor_Curve>();
                while (exp.More())
                {
                    var adaptor = new BRepAdaptor_Curve(TopoDS.TopoDS.ToEdge(exp.Current())).Curve();
                    // This applies the same filter as the generic overload, so both overloads skip
                    // the same edges.
                    if (adaptor?.Curve() != null && Math.Abs(adaptor.LastParameter() - adaptor.FirstParameter()) > 1e-6)
                    {
                        result.Add(adaptor);
                    }
                    exp.Next();
                }
                return result;
            }
        }

        /// <summary>
        /// Gets the first GeomAdaptor_Curve as Edge
        /// </summary>
        /// <param name="shape">the shape</param>
        /// <returns>the curve that the shape holds</returns>
        public static GeomAdaptor_Curve GetFirstGeomAdaptorCurveOrNull(this TopoDS_Shape shape)
        {
            try
            {
                // ToEdge is given the whole shape, so this only succeeds when the shape itself is
                // an edge; any other kind of shape throws and yields null.
                return TopoDsShapeExtensions.ToCurves(TopoDS.TopoDS.ToEdge(shape)).FirstOrDefault();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the bounding box of the shape
        /// </summary>
        /// <param name="shape">the shape</param>
        /// <param name="xMin">the minimum x</param>
        /// <param name="xMax">the maximum x</param>
        /// <param name="yMin">the minimum y</param>
        /// <param name="yMax">the maximum y</param>
        /// <param name="zMin">the minimum z</param>
        /// <param name="zMax">the maximum z</param>
        public static void GetBoundingBox(this TopoDS_Shape shape, ref double xMin, ref double xMax, ref double yMin, ref double yMax, ref double zMin, ref double zMax)
        {
            var box = new Bnd_Box();
            // If the shape adds nothing to the box, the box stays void.
            BRepBndLib.BRepBndLib.Add(shape, ref box);
            // Bnd_Box.Get returns the values in min-xyz, max-xyz order, which differs from this
            // method's parameter order, so the arguments are paired by name rather than by
            // position.
            box.Get(ref xMin, ref yMin, ref zMin, ref xMax, ref yMax, ref zMax);
        }

        /// <summary>
        /// Only the direct children of the shape are listed, not deeper sub-shapes; a null shape
        /// gives an empty list.
        /// </summary>
        public static List<TopoDS_Shape> Expand(this TopoDS_Shape shape)
        {
            List<TopoDS_Shape> shapes = new List<TopoDS_Shape>();
            if (shape != null)
            {
                // TopoDS_Iterator walks one level below the shape, so a compound of solids yields
                // the solids and not their faces.
                TopoDS_Iterator iterator = new TopoDS_Iterator(shape);
                while (iterator.More())
                {
                    shapes.Add(iterator.Value());
                    iterator.Next();
                }
            }
            return shapes;
        }

        public static GeomAbs_CurveType GetCurveType(this TopoDS_Shape shape)
        {
            try
            {
                // ToEdge throws when the shape is not an edge, and that case is reported as
                // GeomAbs_OtherCurve; a real curve of another type gives the same value, so the
                // two cannot be told apart.
                return new BRepAdaptor_Curve(TopoDS.TopoDS.ToEdge(shape)).Curve().GetCurveType();
            }
            catch
            {
                return GeomAbs_CurveType.GeomAbs_OtherCurve;
            }
        }
    }
}
