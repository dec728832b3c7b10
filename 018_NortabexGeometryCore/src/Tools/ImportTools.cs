/*
 * Prepares imported geometry by replacing splines in a curve sequence with smoother curves or
 * polylines, and guesses a shape's normal from its bounding box. PrepareImportedCurves keeps the
 * curve order, passing non-spline curves through unchanged and expanding each BSpline through
 * TurnSpline into one or more curves.
 */
using System.Collections.Generic;
using Adaptor3d;
using Geom;
using GeomAbs;
using gp;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;
using TopoDS;

namespace Nortabex.Geometry.Core.Tools
{
    public static class ImportTools
    {
        public static IEnumerable<ICurve> PrepareImportedCurves(IEnumerable<ICurve> curves)
        {
            var result = new List<ICurve>();
            foreach (var curve in curves)
            {
                result.AddRange(curve is BSpline spline ? TurnSpline(spline) : new List<ICurve> { curve });
            }

            return result;
        }

        public static gp_Dir GetNormalOfShape(TopoDS_Shape shape)
        {
            var normalDirection = new gp_Dir(0, 0, 1);

            double xMin = 0.0;
            double xMax = 0.0;
            double yMin = 0.0;
            double yMax = 0.0;
            double zMin = 0.0;
            double zMax = 0.0;
            shape.GetBoundingBox(ref xMin, ref xMax, ref yMin, ref yMax, ref zMin, ref zMax);
            var xDist = xMax - xMin;
            var yDist = yMax - yMin;
            var zDist = zMax - zMin;

            // Picks the axis whose bounding-box extent is strictly smallest. If no extent is
            // strictly smallest, x is chosen when the z extent exceeds 1e-06, and otherwise z is
            // kept. For example, extents 10, 5, 0 give z, and extents 0, 0, 5 give x.
            void SetDirection()
            {
                if (zDist < xDist && zDist < yDist)
                {
                    normalDirection = new gp_Dir(0, 0, 1);
                }
                else if (yDist < xDist && yDist < zDist)
                {
                    normalDirection = new gp_Dir(0, 1, 0);
                }
                else if ((xDist < yDist && xDist < zDist) || zDist > 1e-06)
                {
                    normalDirection = new gp_Dir(1, 0, 0);
                }
            }

            SetDirection();

            return normalDirection;
        }

        /// <summary>
        /// Raises the degree of a linear spline and returns it as a curve if its continuity is higher than C0,
        /// otherwise as a polyline through its knots.
        /// </summary>
        /// <param name="spline">The spline to prepare.</param>
        /// <returns>The prepared curves.</returns>
        internal static List<ICurve> TurnSpline(BSpline spline)
        {
            var curve = spline.GaCurve;
            if (curve.BSpline().Degree() <= 1)
            {
                // Raises a degree 1 spline to degree 2 before the continuity check below.
                curve.BSpline().IncreaseDegree(2);
            }

            if (curve.BSpline().Continuity() > GeomAbs_Shape.GeomAbs_C0)
            {
                return new List<ICurve> { CurveFactory.CreateCurve(curve) };
            }

            // A spline that is only C0 continuous, with kinks at its knots, is replaced by a
            // polyline through its knots.
            return spline.PolylineThroughKnots();
        }
    }
}
