/*
 * Projects a 3D point onto a curve with the OpenCASCADE GeomAPI_ProjectPointOnCurve algorithm.
 * Each solution is wrapped as a Projection carrying its point, distance and curve parameter.
 * ProjectOn limits the search to the curve's Start..End parameter range, while ProjectOnInfinite
 * searches the underlying geometry without those bounds.
 */
using System.Collections.Generic;
using System.Linq;
using GeomAPI;
using gp;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Collections;
using Nortabex.Geometry.Core.Classes.Curves;

namespace Nortabex.Geometry.Extensions
{
    public static class PointProjectionExtensions
    {
        public static ProjectionCollection ProjectOn(this IPoint point, ICurve curve)
        {
            using (var p = new gp_Pnt(point.X, point.Y, point.Z))
            {
                // The cast requires a CurveBase; any other ICurve fails with InvalidCastException.
                using (var projection = new GeomAPI_ProjectPointOnCurve(p, ((CurveBase)curve).GaCurve.Curve(), curve.Start, curve.End))
                {
                    // ToList runs the lazy iterator while the projector is still alive, before the
                    // using blocks dispose it.
                    return new ProjectionCollection(CreateProjections(projection).ToList());
                }
            }
        }

        public static ProjectionCollection ProjectOnInfinite(this IPoint point, ICurve curve)
        {
            using (var p = new gp_Pnt(point.X, point.Y, point.Z))
            {
                using (var projection = new GeomAPI_ProjectPointOnCurve(p, ((CurveBase)curve).GaCurve.Curve()))
                {
                    return new ProjectionCollection(CreateProjections(projection).ToList());
                }
            }
        }

        private static IEnumerable<Projection> CreateProjections(GeomAPI_ProjectPointOnCurve projection)
        {
            // Solutions are numbered from 1, so the loop runs from 1 to NbPoints inclusive; no
            // solutions give an empty collection.
            for (var i = 1; i <= projection.NbPoints(); i++)
            {
                yield return new Projection(new Point(projection.Point(i)), projection.Distance(i), projection.Parameter(i));
            }
        }
    }
}
