/*
 * Abstract base for wheel and dresser outlines: subclasses build the profile as edge shapes at a
 * given Z, and shared helpers turn those edges into adaptor curves and convert points between
 * Point3D and gp_Pnt.
 */
using System.Collections.Generic;
using BRepAdaptor;
using BRepBuilderAPI;
using BRepPrimAPI;
using gp;
using GeomAdaptor;
using TopoDS;

namespace Nortabex.OCCTools.Graphic
{
    public abstract class GrphBase
    {
        public abstract List<TopoDS_Shape> GetGeometrieEdges(double z, bool for2D);
        public abstract TopoDS_Shape Get3DShape();
        public abstract TopoDS_Shape Get2DFace(double z = 0);
        /// <summary>
        /// Casts each shape from the subclass to an edge and keeps its underlying curve, so the
        /// subclass must return a non-null list that holds only edges.
        /// </summary>
        public List<GeomAdaptor_Curve> GetGeometrieCurves(double Z, bool For2D)
        {
            var result = new  List<GeomAdaptor_Curve>();
            foreach (var ed in GetGeometrieEdges(Z, For2D))
            {
                result.Add(new BRepAdaptor_Curve(TopoDS.TopoDS.ToEdge(ed)).Curve());
            }
            return result;
        }
        internal gp_Pnt toPnt(Nortabex.ToolCollection.TCMath.Geometry.Point3D point)
        {
            return new gp_Pnt(point.X, point.Y, point.Z);
        }
        internal Nortabex.ToolCollection.TCMath.Geometry.Point3D toPoint3D(gp_Pnt point)
        {
            return new ToolCollection.TCMath.Geometry.Point3D(point.X(), point.Y(), point.Z());
        }

    }

}
