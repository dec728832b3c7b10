/*
 * Converts between OCCT curve forms: adaptor curves to 2D curves on the plane from
 * GlobalCalculationSettings, shapes and edges to adaptor curves, and adaptor curves back to edges.
 * The 2D conversions build an edge over the curve's first and last parameters and a face on the
 * global plane, then take the edge's 2D curve on that face through BRepAdaptor_Curve2d. The list
 * methods apply the single-item methods in input order.
 */
using Geom;
using Geom2d;
using Geom2dAdaptor;
using GeomAdaptor;
using TopoDS;

namespace Nortabex.OCCTools.Tools
{
    public static class CurveConverter
    {
        public static System.Collections.Generic.List<Geom2d_Curve> GeomAdaptorsToGeom2D(System.Collections.Generic.List<GeomAdaptor_Curve> geomAdaptorCurves)
        {
            System.Collections.Generic.List<Geom2d_Curve> geomCurves = new System.Collections.Generic.List<Geom2d_Curve>();

            foreach (GeomAdaptor_Curve geomAdaptorCurve in geomAdaptorCurves)
            {
                geomCurves.Add(GeomAdaptorToGeom2D(geomAdaptorCurve));
            }

            return geomCurves;
        }
        /// <summary>
        /// The edge is trimmed to the adaptor's parameter range, and the 2D curve is taken relative
        /// to the face built on GlobalCalculationSettings.Instance.Plane, so the result depends on
        /// that global plane.
        /// </summary>
        public static Geom2d_Curve GeomAdaptorToGeom2D(GeomAdaptor.GeomAdaptor_Curve geomAdaptorCurve)
        {
            Geom2dAdaptor.Geom2dAdaptor_Curve WCurve;
            Geom2d.Geom2d_TrimmedCurve WTrimmedCurve;

            WCurve = new BRepAdaptor.BRepAdaptor_Curve2d(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(geomAdaptorCurve.Curve(), geomAdaptorCurve.FirstParameter(), geomAdaptorCurve.LastParameter()).Edge(),
                new BRepBuilderAPI.BRepBuilderAPI_MakeFace(GlobalCalculationSettings.Instance.Plane).Face());

            // Wraps the 2D curve in a Geom2d_TrimmedCurve over the range the adaptor reports, so
            // the returned curve carries its bounds.
            WTrimmedCurve = new Geom2d.Geom2d_TrimmedCurve(WCurve.Curve(), WCurve.FirstParameter(), WCurve.LastParameter());

            return WTrimmedCurve;
        }
        /// <summary>
        /// Returns one result per input curve, in the same order.
        /// </summary>
        public static System.Collections.Generic.List<Geom2dAdaptor_Curve> GeomAdaptorCurvesToGeom2DAdaptorCurves(System.Collections.Generic.List<GeomAdaptor.GeomAdaptor_Curve> GeomAdaptorCurves, gp.gp_Pln Plane)
        {
            System.Collections.Generic.List<Geom2dAdaptor_Curve> curves = new System.Collections.Generic.List<Geom2dAdaptor_Curve>();

            foreach (GeomAdaptor.GeomAdaptor_Curve curve in GeomAdaptorCurves)
                curves.Add(GeomAdaptorCurveToGeom2DAdaptorCurve(curve));

            return curves;
        }
        public static Geom2dAdaptor_Curve GeomAdaptorCurveToGeom2DAdaptorCurve(GeomAdaptor.GeomAdaptor_Curve GeomAdaptorCurve)
        {
            Geom2dAdaptor.Geom2dAdaptor_Curve curve = new Geom2dAdaptor.Geom2dAdaptor_Curve();

            // BRepAdaptor_Curve2d derives from Geom2dAdaptor_Curve, so it is returned directly as
            // the 2D adaptor of the edge on the plane face.
            curve = new BRepAdaptor.BRepAdaptor_Curve2d(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(GeomAdaptorCurve.Curve(), GeomAdaptorCurve.FirstParameter(), GeomAdaptorCurve.LastParameter()).Edge(),
                new BRepBuilderAPI.BRepBuilderAPI_MakeFace(GlobalCalculationSettings.Instance.Plane).Face());

            return curve;
        }
        /// <summary>
        /// Curves from all shapes are concatenated in shape order.
        /// </summary>
        public static System.Collections.Generic.List<GeomAdaptor.GeomAdaptor_Curve> ShapesToGeomAdaptorCurves(System.Collections.Generic.List<TopoDS.TopoDS_Shape> Shapes)
        {
            System.Collections.Generic.List<GeomAdaptor.GeomAdaptor_Curve> curves = new System.Collections.Generic.List<GeomAdaptor.GeomAdaptor_Curve>();

            foreach (TopoDS.TopoDS_Shape shape in Shapes)
                curves.AddRange(ShapeToGeomAdaptorCurves(shape));

            return curves;
        }
        public static System.Collections.Generic.List<GeomAdaptor.GeomAdaptor_Curve> ShapeToGeomAdaptorCurves(TopoDS.TopoDS_Shape Shape)
        {
            System.Collections.Generic.List<GeomAdaptor.GeomAdaptor_Curve> curves =
                new System.Collections.Generic.List<GeomAdaptor.GeomAdaptor_Curve>();

            // Explores the edges of any shape type; an edge present in several faces or wires is
            // visited once per occurrence, so it can yield more than one curve.
            TopExp.TopExp_Explorer explorer = new TopExp.TopExp_Explorer(Shape, TopAbs.TopAbs_ShapeEnum.TopAbs_EDGE);

            // iterate through every edge of the shape
            while (explorer.More())
            {
                curves.Add(EdgeToGeomAdaptorCurve(TopoDS.TopoDS.ToEdge(explorer.Current())));

                explorer.Next();
            }

            return curves;
        }
        public static GeomAdaptor_Curve ShapeToGeomAdaptorCurve(TopoDS.TopoDS_Shape Shape)
        {
            // Returns null when ToEdge gives null; otherwise returns the curve of that edge.
            if (TopoDS.TopoDS.ToEdge(Shape) != null)
                return EdgeToGeomAdaptorCurve(TopoDS.TopoDS.ToEdge(Shape));

            return null;
        }
        public static GeomAdaptor.GeomAdaptor_Curve EdgeToGeomAdaptorCurve(TopoDS_Edge Edge)
        {
            // The adaptor curve comes from the edge's underlying 3D curve through
            // BRepAdaptor_Curve.
            return new BRepAdaptor.BRepAdaptor_Curve(Edge).Curve();
        }
        public static System.Collections.Generic.List<TopoDS.TopoDS_Shape> GeomAdaptorCurvesToShapes(System.Collections.Generic.List<GeomAdaptor.GeomAdaptor_Curve> Curves)
        {
            System.Collections.Generic.List<TopoDS.TopoDS_Shape> shapes = new System.Collections.Generic.List<TopoDS_Shape>();

            // Each edge spans the adaptor's first to last parameter, so the trim is kept.
            foreach (GeomAdaptor.GeomAdaptor_Curve curve in Curves)
                shapes.Add(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(curve.Curve(), curve.FirstParameter(), curve.LastParameter()).Shape());

            return shapes;
        }
        public static TopoDS.TopoDS_Shape GeomAdaptorCurveToShape(GeomAdaptor.GeomAdaptor_Curve curve)
        {
            // Single-curve form of GeomAdaptorCurvesToShapes, with the same trimming.
            return new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(curve.Curve(), curve.FirstParameter(), curve.LastParameter()).Shape();
        }
    }
}
