/*
 * Builds OpenCASCADE topological edges from analytic gp primitives, Geom curves, adaptors or point
 * pairs. Each overload ends in the Geom_Curve-with-parameter-range form, which runs
 * BRepBuilderAPI_MakeEdge. Point-based overloads first turn points into curve parameters, throwing
 * when a point is not within 1e-8 of the curve. The IPoint arguments are cast to Point, so they
 * must be that type.
 */
using gp;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using BRepBuilderAPI;
using Geom;
using GeomAdaptor;
using GeomLib;
using TopoDS;
using System;
using static System.Math;

namespace Nortabex.Geometry.Core.Tools
{
    [ExcludedFromCodeAnalysis]
    public static class TopoDsFactory
    {
        public static TopoDS_Edge CreateEdge(Geom_Curve curve, double start, double end)
        {
            // A line range that is empty or reversed is widened to a 1e-16 length, so coincident
            // points still give a parameter range with end above start.
            if (curve is Geom_Line && (end - start) < 1e-16) end = start + 1e-16;
            return new BRepBuilderAPI_MakeEdge(curve, start, end).Edge();
        }

        public static TopoDS_Edge CreateEdge(gp_Lin line, double start, double end) => CreateEdge(new Geom_Line(line), start, end);
        public static TopoDS_Edge CreateEdge(gp_Circ circle, double start, double end) => CreateEdge(new Geom_Circle(circle), start, end);
        public static TopoDS_Edge CreateEdge(gp_Elips ellipse, double start, double end) => CreateEdge(new Geom_Ellipse(ellipse), start, end);
        public static TopoDS_Edge CreateEdge(gp_Hypr hyperbola, double start, double end) => CreateEdge(new Geom_Hyperbola(hyperbola), start, end);
        public static TopoDS_Edge CreateEdge(gp_Parab parabola, double start, double end) => CreateEdge(new Geom_Parabola(parabola), start, end);
        /// <summary>
        /// Uses the adaptor's own bounds, which may trim the underlying curve.
        /// </summary>
        public static TopoDS_Edge CreateEdge(GeomAdaptor_Curve curve) => CreateEdge(curve.Curve(), curve.FirstParameter(), curve.LastParameter());
        public static TopoDS_Edge CreateEdge(gp_Lin line) => CreateEdge(new Geom_Line(line));
        public static TopoDS_Edge CreateEdge(gp_Circ circle) => CreateEdge(new Geom_Circle(circle));
        public static TopoDS_Edge CreateEdge(gp_Elips ellipse) => CreateEdge(new Geom_Ellipse(ellipse));
 
        public static TopoDS_Edge CreateEdge(Geom_Curve curve, IPoint start, IPoint end)
        {
            double tolerance = 1e-8;
            double firstParameter = 0.0;
            // Finds the curve parameter of the start point within the tolerance; a point off the
            // curve raises an exception rather than giving a wrong range.
            if (!GeomLib_Tool.Parameter(curve, ((Point)start).GpPoint, tolerance, ref firstParameter)) throw new Exception("Start point not on curve!");

            double secondParameter = 0.0;
            if (!GeomLib_Tool.Parameter(curve, ((Point)end).GpPoint, tolerance, ref secondParameter)) throw new Exception("End point not on curve!");

            return CreateEdge(curve, firstParameter, secondParameter);
        }

        public static TopoDS_Edge CreateEdge(IPoint start, IPoint end)
        {
            var dX = end.X - start.X;
            var dY = end.Y - start.Y;
            var dZ = end.Z - start.Z;

            var length = start.Distance(end);

            var direction = new gp_Dir();

            // gp_Dir cannot be built from a zero vector, so coincident points keep the default
            // direction. Their length of 0 then hits the 1e-16 widening in the Geom_Curve
            // overload.
            if (Max(Max(Abs(dX), Abs(dY)), Abs(dZ)) > 0) direction = new gp_Dir(dX, dY, dZ);

            // The edge starts at the start point and runs along the unit direction for the point
            // distance; points 3 apart on X give the range 0 to 3.
            return CreateEdge(new gp_Lin(((Point)start).GpPoint, direction), 0, length);
        }

        public static TopoDS_Edge CreateEdge(gp_Lin line, IPoint start, IPoint end) => CreateEdge(new Geom_Line(line), start, end);
        public static TopoDS_Edge CreateEdge(gp_Circ circle, IPoint start, IPoint end) => CreateEdge(new Geom_Circle(circle), start, end);
        public static TopoDS_Edge CreateEdge(gp_Elips ellipse, IPoint start, IPoint end) => CreateEdge(new Geom_Ellipse(ellipse), start, end);
    
        /// <summary>
        /// Returns the generic shape rather than the edge, for callers that work with TopoDS_Shape.
        /// </summary>
        public static TopoDS_Shape CreateShape(GeomAdaptor_Curve curve) => new BRepBuilderAPI_MakeEdge(curve.Curve(), curve.FirstParameter(), curve.LastParameter()).Shape();

        /// <summary>
        /// Takes the curve's full natural parameter range; the gp_Lin, gp_Circ and gp_Elips
        /// single-argument overloads resolve here.
        /// </summary>
        private static TopoDS_Edge CreateEdge(Geom_Curve curve) => CreateEdge(curve, curve.FirstParameter(), curve.LastParameter());
    }
}
