/*
 * Checks whether curves leave the XY plane and builds flattened copies of them. A point counts as
 * out of plane when the absolute value of its Z is at least Tolerance. HasZComponent tests a
 * curve's end points first, then the points at its knots for B-splines, or the middle point and
 * center for arcs. GetGraphsWithoutZComponent uses that test to keep only flat graphs.
 * GetRidOfZDimension rebuilds lines and arcs through a 2D form, and rebuilds B-splines from poles
 * with Z removed.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Visualization.Common;

namespace Nortabex.Geometry.Tools
{
    public static class CheckZComponentTools
    {
        public const double Tolerance = 1e-12;

        public static List<IDisplayableGraph> GetGraphsWithoutZComponent(List<IDisplayableGraph> graphs)
        {
            // A graph is kept only if none of its curves has a Z component; kept graphs stay in
            // input order and go into a new list.
            IReadOnlyList<IDisplayableGraph> notZShiftedGraph = graphs
                                                       .Select(x => x)
                                                       .Where(y => !y.Curves.Any(HasZComponent)).ToList();

            return notZShiftedGraph.ToList();
        }

        public static bool HasZComponent(List<IContourCurve> profileCurves)
        {
            return profileCurves.Exists(HasZComponent);
        }

        [ExcludedFromCodeAnalysis]
        public static bool HasZComponent(ICurve curve)
        {
            if (curve.StartPoint.Has3D() || curve.EndPoint.Has3D())
            {
                return true;
            }

            if (curve is BSpline spline)
            {
                // Knot indices run from 1 to NumberOfKnots inclusive, and the check stops at the
                // first knot point found out of plane.
                return Enumerable.Range(1, spline.NumberOfKnots).Any(x => spline.GetPointAtKnot(x).Has3D());
            }

            if (curve is Arc arc)
            {
                return arc.MiddlePoint.Has3D() || arc.Center.Has3D();
            }

            return false;
        }

        public static ICurve GetRidOfZDimension(ICurve currentCurve)
        {
            if (currentCurve is Line || currentCurve is Arc)
            {
                // Lines and arcs are converted to a 2D curve and rebuilt with 0 passed as the
                // second argument.
                return CurveFactory.CreateCurve(Curve2DFactory.CreateCurve2D(currentCurve), 0);
            }

            if (currentCurve is BSpline spline)
            {
                return GetStraightBSpline();
            }

            // Any curve that is not a Line, Arc or BSpline yields null, so callers must check for
            // it.
            return null;

            ICurve GetStraightBSpline()
            {
                var originalAdaptor = spline.GaCurve;
                var originalBspline = originalAdaptor.BSpline();
                // The pole array is 1-based with the same pole count as the source, matching the
                // loop in CopyPoles.
                var copiedPoles = new TColgp.TColgp_HArray1OfPnt(1, originalBspline.NbPoles());
                CopyPoles(originalBspline, copiedPoles);
                // Only pole positions change; knots, multiplicities, degree, periodicity and the
                // adaptor's first and last parameters are carried over, so the flattened spline
                // keeps the original parameter range.
                return
                    new BSpline(TopoDsFactory.CreateEdge(new Geom.Geom_BSplineCurve(copiedPoles.Array1(), originalBspline.Knots(), originalBspline.Multiplicities(), originalBspline.Degree(), originalBspline.IsPeriodic()), originalAdaptor.FirstParameter(), originalAdaptor.LastParameter()).ToGeomAdaptorCurve());
            }

            Point GetNewPoint2D(Point point2D)
            {
                // Z is dropped by converting to 2D and back with 0 as the new coordinate.
                return (Point)point2D.ToPoint2D().ToPoint(0);
            }

            void CopyPoles(Geom.Geom_BSplineCurve bSpline, TColgp.TColgp_HArray1OfPnt copiedPoles)
            {
                for (int i = 1; i <= bSpline.NbPoles(); i++)
                {
                    var point = new Point(bSpline.Pole(i));
                    point = GetNewPoint2D(point);
                    copiedPoles.Array1().SetValue(i, point.GpPoint);
                }
            }
        }

        internal static bool Has3D(this IPoint point)
        {
            const double tol = Tolerance;
            // With Tolerance 1e-12, Z = 5e-13 gives false and Z = -2e-12 gives true, because the
            // absolute value is compared.
            return System.Math.Abs(point.Z) >= tol;
        }
    }
}
