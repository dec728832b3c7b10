/*
 * Extension methods for Open CASCADE GeomAdaptor_Curve objects: string output, direction change,
 * translation, mirroring, rotation, corner angle, cloning, length, and conversions to and from
 * TopoDS edges, shapes and ICurve. Most operations first build a TopoDS edge trimmed to the
 * adaptor's FirstParameter..LastParameter range through TopoDsFactory. The result is then read
 * back as an adaptor curve with BRepAdaptor_Curve. This keeps each result limited to the adaptor's
 * parameter range rather than the whole underlying curve.
 */
using System.Collections.Generic;
using System.Linq;
using BRepAdaptor;
using BRepBuilderAPI;
using Geom;
using GeomAbs;
using GeomAdaptor;
using gp;
using GProp;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Tools;
using TopoDS;

namespace Nortabex.Geometry.Core.Extensions
{
    public static class GeomAdapterCurveExtensions
    {
        public static string ToStringExtension(this GeomAdaptor_Curve curve)
        {
            // Serializes an edge built over only the adaptor's parameter range, not the full
            // underlying curve.
            return TopoDsFactory.CreateEdge(curve.Curve(), curve.FirstParameter(), curve.LastParameter()).ToStringExtension();
        }

        public static GeomAdaptor_Curve ChangeDirection(this GeomAdaptor_Curve gaCurve)
        {
            // Wrapping the curve in a trimmed curve limits it to the adaptor's range, so the
            // reversed result runs from the old last point to the old first point.
            var trimmedCurve = new Geom_TrimmedCurve(gaCurve.Curve(), gaCurve.FirstParameter(), gaCurve.LastParameter());
            trimmedCurve.Reverse();
            return GeomAdaptorCurveFactory.CreateCurve(trimmedCurve);
        }

        public static GeomAdaptor_Curve TranslateCurve(this GeomAdaptor_Curve curve, gp_Vec translation)
        {
            // The underlying curve is copied so that translating it leaves the source curve where
            // it was. The parameter range carries over because translation does not reparametrize.
            var copy = curve.Curve().Copy();
            copy.Translate(translation);
            return new GeomAdaptor_Curve(Geom_Curve.DownCast(copy), curve.FirstParameter(), curve.LastParameter());
        }

        public static GeomAdaptor_Curve Mirror(this GeomAdaptor_Curve curve, gp_Ax1 mirrorAxis)
        {
            using (var transformation = new gp_Trsf())
            {
                // The mirror is applied to a temporary edge with the copy flag set, and the
                // transformed edge is read back as an adaptor curve. The edge and the builder are
                // disposed afterwards.
                transformation.SetMirror(mirrorAxis);
                using (var edge = TopoDsFactory.CreateEdge(curve.Curve(), curve.FirstParameter(), curve.LastParameter()))
                using (var mirror = new BRepBuilderAPI_Transform(edge, transformation, true))
                {
                    return mirror.Shape().ToGeomAdaptorCurve();
                }
            }
        }

        public static GeomAdaptor_Curve Rotate(this GeomAdaptor_Curve curve, gp_Ax1 rotationAxis, double angle)
        {
            using (var transformation = new gp_Trsf())
            {
                // The angle is in radians about the given axis, and the rotation follows the same
                // edge-transform path as Mirror.
                transformation.SetRotation(rotationAxis, angle);
                using (var edge = TopoDsFactory.CreateEdge(curve.Curve(), curve.FirstParameter(), curve.LastParameter()))
                using (var mirror = new BRepBuilderAPI_Transform(edge, transformation, true))
                {
                    return mirror.Shape().ToGeomAdaptorCurve();
                }
            }
        }

        public static double CornerAngleAt(this GeomAdaptor_Curve curve, GeomAdaptor_Curve curve2)
        {
            var s11 = new gp_Pnt();
            var s12 = new gp_Vec();
            var s21 = new gp_Pnt();
            var s22 = new gp_Vec();
            // Unit tangents are taken at the first curve's end and at the second curve's start.
            // AngleWithRef gives a signed angle whose sign is set by +Z. For example, a tangent
            // along +X meeting one along +Y gives +π/2, and one along -Y gives -π/2.
            curve.D1(curve.LastParameter(), ref s11, ref s12);
            s12.Normalize();
            curve2.D1(curve2.FirstParameter(), ref s21, ref s22);
            s22.Normalize();
            return s12.AngleWithRef(s22, new gp_Vec(0, 0, 1));
        }

        public static bool IsCircle(this GeomAdaptor_Curve curve)
        {
            return curve.GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle;
        }

		public static List<ICurve> ToICurve(this List<GeomAdaptor_Curve> curves)
        {
            return curves.Select(CurveFactory.CreateCurve).ToList();
        }

        public static TopoDS_Shape ToShape(this GeomAdaptor_Curve curve)
        {
            return TopoDsFactory.CreateShape(curve);
        }

        public static TopoDS_Edge ToEdge(this GeomAdaptor_Curve curve)
        {
            return TopoDsFactory.CreateEdge(curve);
        }

        public static TopoDS_Edge ToEdge(this TopoDS_Shape shape)
        {
            return TopoDS.TopoDS.ToEdge(shape);
        }

        public static GeomAdaptor_Curve ToGeomAdaptorCurve(this TopoDS_Shape shape)
        {
            return ToEdge(shape).ToGeomAdaptorCurve();
        }

        public static GeomAdaptor_Curve ToGeomAdaptorCurve(this TopoDS_Edge edge)
        {
            var gaCurve = new BRepAdaptor_Curve(edge);
            return gaCurve.Curve();
        }

        public static GeomAdaptor_Curve Clone(this GeomAdaptor_Curve curve)
        {
            // For GeomAbs_OtherCurve, a range with both parameters within 1e-12 of zero yields an
            // empty adaptor. Otherwise the curve is rebuilt through an edge from a double-reversed
            // copy, which has the original orientation.
            if (curve.GetCurveType() == GeomAbs_CurveType.GeomAbs_OtherCurve)
            {
                if(System.Math.Abs(curve.FirstParameter()) > 1e-12 || System.Math.Abs(curve.LastParameter()) > 1e-12)
                {
                    return TopoDsFactory.CreateEdge(curve.Curve().Reversed().Reversed(), curve.FirstParameter(), curve.LastParameter()).ToGeomAdaptorCurve();
                }
                else
                {
                    return GeomAdaptorCurveFactory.EmptyGeomAdaptorCurve();
                }
            }
            
            // Deep copy of the underlying curve over the same range.
            return new GeomAdaptor_Curve(Geom_Curve.DownCast(curve.Curve().Copy()), curve.FirstParameter(), curve.LastParameter());
        }

        public static double Length(this GeomAdaptor_Curve curve)
        {
            // Other curve types count as zero length, so ToCurves in TopoDsShapeExtensions drops
            // them unless small elements are requested.
            if(curve.GetCurveType() == GeomAbs_CurveType.GeomAbs_OtherCurve)
                return 0;

            var properties = new GProp_GProps();
            // The length is the linear "mass" of the edge over the adaptor's parameter range.
            BRepGProp.BRepGProp.LinearProperties(TopoDsFactory.CreateEdge(curve.Curve(), curve.FirstParameter(), curve.LastParameter()), ref properties);
            return properties.Mass();
        }
    }
}
