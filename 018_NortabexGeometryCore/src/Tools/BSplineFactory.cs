/*
 * Builds a B-spline that interpolates a list of points. Near-duplicate neighbouring points are
 * dropped, GeomAPI_Interpolate fits the curve, and interior knots can then be removed where the
 * shape allows. Returns null when interpolation fails.
 */
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Common;
using System.Collections.Generic;
using Nortabex.Annotations;
using System;

namespace Nortabex.Geometry.Core.Tools
{
    public static class BSplineFactory
    {
        [ExcludedFromCodeAnalysis]
        public static BSpline MakeSpline(List<IPoint> points, bool closed, bool optimizeNumberOfKnots)
        {
            // Neighbours closer than 1e-8 are removed, and stepping i back makes the point that
            // shifts into index i face the same predecessor, so runs of repeats all collapse.
            for (int i = 1; i < points.Count; i++)
            {
                if (points[i].Distance(points[i - 1]) < 1e-8)
                {
                    points.RemoveAt(i);
                    i--;
                }
            }
            // For a closed spline a last point repeating the first is removed because closure comes
            // from the closed flag; an open spline keeps it and returns to its start. The list passed
            // in is modified in place.
            if (closed && points[0].IsEqual(points[points.Count - 1], 1e-8))
                points.RemoveAt(points.Count - 1);

            // The array is indexed from 1, so list item i-1 fills slot i, and each item must be a
            // Point for the cast.
            var p = new TColgp.TColgp_HArray1OfPnt(1, points.Count);
            for (int i = 1; i <= points.Count; i++)
            {
                p.Array1().SetValue(i, ((Point)points[i - 1]).GpPoint);
            }
            using (var op = new GeomAPI.GeomAPI_Interpolate(p, closed, 1e-8))
            {
                op.Perform();
                if (op.IsDone())
                {
                    var spline = new BSpline(GeomAdaptorCurveFactory.CreateCurve(op.Curve()));
                    if (optimizeNumberOfKnots)
                        spline = OptimizeKnotNumber(spline);
                    return spline;
                }
            }
            return null;
        }

        public static BSpline OptimizeKnotNumber(BSpline spline)
        {
            // End knots are skipped. RemoveKnot with multiplicity 0 drops a knot entirely if the
            // curve stays within 1e-8, and after a removal i is stepped back so the knot that
            // moves into that index is tried too.
            for (int i = 2; i < spline.GaCurve.BSpline().NbKnots(); i++)
            {
                if (spline.GaCurve.BSpline().RemoveKnot(i, 0, 1e-8))
                {
                    i--;
                }
            }
            return spline;
        }
    }
}
