/*
 * Creates GeomAdaptor_Curve adaptors over Geom curves. Every trimming overload unwraps its input
 * to the underlying Geom_Curve and ends in the first overload, which guards very short line
 * ranges.
 */
using Geom;

using GeomAdaptor;

using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;

namespace Nortabex.Geometry.Core.Tools
{
    public static class GeomAdaptorCurveFactory
    {
        public static GeomAdaptor_Curve CreateCurve(Geom_Curve curve, double start, double end)
        {
            // Only for lines, a range shorter than 1e-16, including a reversed one, gets end set
            // to start + 1e-16; for example, start 0 and end 0 become [0, 1e-16]. Other curve
            // types keep the given range.
            if (curve is Geom_Line && end-start < 1e-16)
            {
                end = start + 1e-16;
            }
            return new GeomAdaptor_Curve(curve, start, end);
        }

        public static GeomAdaptor_Curve CreateCurve(Geom_Curve curve)
        {
            return new GeomAdaptor_Curve(curve);
        }

        public static GeomAdaptor_Curve EmptyGeomAdaptorCurve()
        {
            return new GeomAdaptor_Curve();
        }

        public static GeomAdaptor_Curve CreateCurve(ICurve curve, double start, double end)
        {
            // The cast requires a CurveBase and throws InvalidCastException otherwise.
            return CreateCurve(((CurveBase)curve).GaCurve, start, end);
        }

        public static GeomAdaptor_Curve CreateCurve(GeomAdaptor_Curve curve, double start, double end)
        {
            // Uses the adaptor's underlying curve, so the adaptor's own trim is dropped and the
            // new range applies to the full curve.
            return CreateCurve(curve.Curve(), start, end);
        }
    }
}
