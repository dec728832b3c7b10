using System.Collections.Generic;
using System.Linq;

using TopoDS;
using TopAbs;
using BRep;
using BRepBuilderAPI;
using BRepAdaptor;
using gp;
using Geom;
using GeomAPI;
using GeomAdaptor;
using Geom2d;
using Geom2dAdaptor;
using GeomAbs;
using BRepGProp;
using GProp;
using GCPnts;
using Precision;

using Nortabex.OCCTools.Tools;
using Nortabex.OCCTools.Collections;

namespace Nortabex.OCCTools.Collections
{
    /// <summary>
    /// A static object that contains tools that operate on a TopoDS_Shape. 
    /// </summary>
    public static class TopoDSToolCollection
    {
        #region public methods

        /// <summary>
        /// Get the curve type of a shape. (Works only with edges, otherwise it returns OtherCurve.)
        /// </summary>
        /// <param name="Shape">The shape.</param>
        /// <returns>The curvetype of the shape, if it can be determined, if not it returns OtherCurve.</returns>
        public static GeomAbs_CurveType GetCurveType(TopoDS_Shape Shape)
        {
            try
            { 
                // ToEdge throws for non-edge shapes, and the catch turns that, or any adaptor
                // failure, into OtherCurve.
                return new BRepAdaptor_Curve(TopoDS.TopoDS.ToEdge(Shape)).Curve().GetCurveType();
            }
            catch
            {
                return GeomAbs_CurveType.OtherCurve;
            }
        }

        /// <summary>
        /// Determines if all shapes are edges.
        /// </summary>
        /// <param name="Shapes">A list of shapes.</param>
        /// <returns>True if and only if all shapes are edges.</returns>
        public static bool EdgesOnly(List<TopoDS_Shape> Shapes)
        {
            foreach (TopoDS_Shape shape in Shapes)
            {
                // An empty list returns true.
                if (shape.ShapeType() != TopAbs_ShapeEnum.TopAbs_EDGE)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Create a compound from a list of shapes. If one of the shapes is a null shape, this shape will be simply skipped.
        /// </summary>
        /// <param name="shapes">A list of shapes.</param>
        /// <returns>A compound with all shapes from the given list.</returns>
        public static TopoDS_Shape MakeCompound(List<TopoDS_Shape> shapes)
        {
            BRep_Builder Builder = new BRep_Builder();
            TopoDS_Compound Compound = new TopoDS_Compound();
            TopoDS_Shape Result = Compound;

            // The compound must be initialized by the builder before shapes can be added. Result
            // refers to the same compound, so additions made through it show up in the returned
            // shape.
            Builder.MakeCompound(ref Compound);

            if (shapes != null)
            {
                foreach (TopoDS_Shape shape in shapes)
                {
                    // Null shapes are skipped. A null list yields an empty compound, never null.
                    if (!shape.IsNull())
                    {
                        Builder.Add(ref Result, shape);
                    }
                }
            }
             
            return Result;
        }

        /// <summary>
        /// Imports the shapes into the scope of this project.
        /// </summary>
        /// <param name="shapes">The shapes those shapes are to be imported.</param>
        /// <returns>Imported shapes.</returns>
        public static List<TopoDS_Shape> ImportShapes(List<TopoDS_Shape> shapes)
        {
            // Round-trips through GeomAdaptor curves, so the shapes are rebuilt as new edges from
            // the imported curves.
            List<GeomAdaptor_Curve> curves = CurveConverter.ShapesToGeomAdaptorCurves(shapes);

            return CurveConverter.GeomAdaptorCurvesToShapes(GeomAdaptorToolCollection.Default.ImportCurves(curves));
        }

        /// <summary>
        /// Makes a wire from a list of GeomAdaptor curves.
        /// </summary>
        /// <param name="curves">The list of GeomAdaptor curves.</param>
        /// <returns>The wire from these curves, if the wire could be created, otherwise null.</returns>
        public static TopoDS_Wire MakeWire(List<GeomAdaptor_Curve> curves)
        {
            return MakeWire(CurveConverter.GeomAdaptorCurvesToShapes(curves));
        }

        /// <summary>
        /// Makes a wire from a list of shapes.
        /// </summary>
        /// <param name="shapes">The list of shapes those are to be turned into one wire.</param>
        /// <returns>The wire from these shapes, if the wire could be created, otherwise null.</returns>
        public static TopoDS_Wire MakeWire(List<TopoDS_Shape> shapes)
        {
            BRepBuilderAPI_MakeWire mkWire = new BRepBuilderAPI_MakeWire();

            foreach (TopoDS_Shape shape in shapes)
            {
                // Every shape must be an edge, otherwise ToEdge throws. Edges are added in list
                // order, so the list must already form a connected chain.
                mkWire.Add(TopoDS.TopoDS.ToEdge(shape));
            }

            mkWire.Build();

            if (mkWire.IsDone())
                return mkWire.Wire();

            return null;
        }

        /// <summary>
        /// Makes a face from a list of GeomAdaptor curves that are already ordered to a cohesive edge chain.
        /// </summary>
        /// <param name="curves">The list of GeomAdaptor curves those that are to be turned into a face.</param>
        /// <returns>The face from these curves, if the face could be created, otherwise null.</returns>
        public static TopoDS_Face MakeFace(List<GeomAdaptor_Curve> curves)
        {
            TopoDS_Wire wire = MakeWire(curves);

            // The face is built on the plane or surface OCC finds for the wire. If none is found,
            // Face() fails rather than returning null.
            if (wire != null)
                return new BRepBuilderAPI_MakeFace(wire).Face();

            return null;
        }

        /// <summary>
        /// Makes a face from a list of shapes that are already ordered to a cohesive edge chain.
        /// </summary>
        /// <param name="shapes">The list of shapes those are to be turned into one face.</param>
        /// <returns>A face that is created of the shapes.</returns>
        public static TopoDS_Face MakeFace(List<TopoDS_Shape> shapes)
        {
            TopoDS_Wire wire = MakeWire(shapes);

            if (wire != null)
                return new BRepBuilderAPI_MakeFace(wire).Face();

            return null;
        }

        #endregion
    }
}
