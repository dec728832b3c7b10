/*
 * Rounds the corner where two contour curves meet by replacing it with a circular arc of the given
 * radius, which is tangent to both curves. Round resets the error state and runs DoRounding.
 * DoRounding clones and sorts the two curves, then calls RoundInnerCorner only where the
 * transition between them is not steady. RoundInnerCorner offsets both curves, intersects the
 * offsets to get the arc centre, trims each curve at its tangent point, and returns the pieces in
 * order. Any exception or empty result is reported through Error rather than thrown.
 */
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Common;
using Geom;
using GeomAdaptor;
using GeomAPI;
using gp;
using Nortabex.Geometry.Classes;
using Nortabex.Geometry.Core;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.OCCTools.Collections;
using System;
using System.Collections.Generic;

namespace Nortabex.OCCTools.Tools
{
    public class RoundCornersContourCurve
    {
        /// <summary>
        /// Working copy of the two input curves after cloning and sorting, so the caller's curves
        /// are never trimmed.
        /// </summary>
        private List<ContourCurve> _tmpContour;

        public ContourCurve ContourCurve1 { get; }
        public ContourCurve ContourCurve2 { get; }
        /// <summary>
        /// Used only when the sorted curves form a closed pair, to decide which curve comes first.
        /// </summary>
        public gp_Pnt RefPoint { get; set; }
        /// <summary>
        /// Stays null if Round stops on a zero radius, and is an empty list when no rounding was
        /// produced.
        /// </summary>
        public List<ContourCurve> RoundedContour { get; private set; }
        public double RoundingRadius { get; }
        public RoundingError Error { get; private set; }

        public RoundCornersContourCurve(ContourCurve contourCurve1, ContourCurve contourCurve2, double roundingRadius)
            : this(contourCurve1, contourCurve2, roundingRadius, new gp_Pnt())
        { }

        public RoundCornersContourCurve(ContourCurve contourCurve1, ContourCurve contourCurve2, double roundingRadius, gp_Pnt refPoint)
        {
            ContourCurve1 = contourCurve1;
            ContourCurve2 = contourCurve2;
            // The sign is dropped here; RoundInnerCorner chooses the offset side itself.
            RoundingRadius = Math.Abs(roundingRadius);
            RefPoint = refPoint;
        }

        public void Round()
        {
            Error = RoundingError.NoError;

            // Since the radius is stored as an absolute value, only zero reaches this branch.
            if (RoundingRadius <= 0)
            {
                Error = RoundingError.RadiusEqualsOrLessZero;
                return;
            }

            // Exceptions from the geometry calls are turned into RoundingFailed with an empty
            // result instead of being passed to the caller.
            try { DoRounding(); }
            catch
            {
                Error = RoundingError.RoundingFailed;
                RoundedContour = new List<ContourCurve>();
            }
        }

        private void DoRounding()
        {
            _tmpContour = new List<ContourCurve>();
            _tmpContour.Add(ContourCurve1.Clone());
            _tmpContour.Add(ContourCurve2.Clone());            
            // HasGaps from this sort later decides whether RefPoint is used to order the pair.
            SortCurves sorted = new SortCurves(_tmpContour, TypeOfContour.Closed);
            _tmpContour = sorted.SortedContour;

            double angle = 0;

            RoundedContour = new List<ContourCurve>();
            // A steady transition leaves RoundedContour empty with NoError; otherwise the sign of
            // angle picks the offset side: positive gives -1, zero or negative gives +1.
            if (!GeomAdaptorToolCollection.Default.SteadyTransition(_tmpContour[0].Curve.GaCurve, _tmpContour[1].Curve.GaCurve, out angle))
            {
                RoundedContour = new List<ContourCurve>();
                if (angle > 0)
                    RoundedContour = RoundInnerCorner(_tmpContour[0], _tmpContour[1], -1, !sorted.HasGaps);
                else
                    RoundedContour = RoundInnerCorner(_tmpContour[0], _tmpContour[1], +1, !sorted.HasGaps);
            }
        }

        private List<ContourCurve> RoundInnerCorner(ContourCurve curve1, ContourCurve curve2, double sign, bool closed)
        {
            List<ContourCurve> contour = new List<ContourCurve>();
            contour.Add(curve1);
            contour.Add(curve2);

            List<ContourCurve> roundedContour = new List<ContourCurve>();
            GeomAdaptor_Curve curve;
            List<gp_Pnt> points = new List<gp_Pnt>();
            gp_Pnt newPoint;
            gp_Pnt refPntCurve1, refPntCurve2;
            double parOnCurve1, parOnCurve2;
            gp_Vec vec, vec3;
            int idxParameter;
            double startAngle, angle;
            double dp = 0;
            GeomAdaptor_Curve curve1new = new GeomAdaptor_Curve();
            GeomAdaptor_Curve curve2new = new GeomAdaptor_Curve();
            gp_Vec normal = new gp_Vec(GlobalCalculationSettings.Instance.Plane.Axis().Direction());
            gp_Vec refDirection = new gp_Vec(GlobalCalculationSettings.Instance.Plane.XAxis().Direction());
            Geom_Circle circle = new Geom_Circle(new gp_Circ());
            // Offsetting both curves by the signed radius in the calculation plane puts the arc
            // centre on both offsets at once.
            OffsetCurve oc = new OffsetCurve(sign * RoundingRadius, new gp_Vec(GlobalCalculationSettings.Instance.Plane.Axis().Direction()));

            GeomAdaptor_Curve offsetCurve1 = oc.GetOffsetCurve(curve1.Curve.GaCurve);
            GeomAdaptor_Curve offsetCurve2 = oc.GetOffsetCurve(curve2.Curve.GaCurve);

            points = new Intersection(offsetCurve1, offsetCurve2, false, 1e-07, 1.7453292519943298e-06, 1e-08).IntersectionPoints;

            if (points.Count > 0)
            {
                // For example, if curve1 starts 1 unit from RefPoint and ends 5 units from it, the
                // curves are swapped.
                if (closed && ((Point)curve1.Curve.EndPoint).GpPoint.Distance(RefPoint) > ((Point)curve1.Curve.StartPoint).GpPoint.Distance(RefPoint))
                {
                    ContourCurve tmp = curve1;
                    curve1 = curve2;
                    curve2 = tmp;
                }

                refPntCurve1 = ((Point)curve1.Curve.EndPoint).GpPoint;                
                // With several intersections, the arc centre is the one nearest to curve1's end
                // point.
                int idx = 0;
                double dist = refPntCurve1.Distance(points[0]);
                for (int i = 1; i < points.Count; i++)
                {
                    if (Math.Abs(refPntCurve1.Distance(points[i])) < dist)
                    {
                        idx = i;
                        dist = Math.Abs(refPntCurve1.Distance(points[i]));
                    }
                }
                newPoint = points[idx];

                // Projecting the centre onto curve1 within its parameter range gives the tangent
                // point, since it lies one radius away along the normal.
                GeomAPI_ProjectPointOnCurve proj = new GeomAPI_ProjectPointOnCurve(newPoint, curve1.Curve.GaCurve.Curve(), curve1.Curve.Start, curve1.Curve.End);
                refPntCurve1 = proj.NearestPoint();

                vec = new gp_Vec(newPoint, refPntCurve1);
                // Signed angle of the centre-to-tangent direction, measured from the plane's X
                // axis about the plane normal; it becomes the arc start when sign is negative.
                startAngle = refDirection.AngleWithRef(vec, normal);

                // Finds the 1-based projection index whose point matches the nearest point, so its
                // curve parameter can be read.
                for (idxParameter = 1; !proj.Point(idxParameter).IsEqual(refPntCurve1, GlobalCalculationSettings.Instance.Tolerance); idxParameter++) { }
                parOnCurve1 = proj.Parameter(idxParameter);

                // curve1 is kept from its start up to the tangent point; a tangent at the very
                // start leaves no piece, so it becomes null.
                if (Math.Abs(curve1.Curve.Start - parOnCurve1) > GlobalCalculationSettings.Instance.Tolerance)
                    curve1new = new GeomAdaptor_Curve(curve1.Curve.GaCurve.Curve(), curve1.Curve.Start, parOnCurve1);
                else
                    curve1new = null;

                proj.Dispose();

                proj = new GeomAPI_ProjectPointOnCurve(newPoint, curve2.Curve.GaCurve.Curve(), curve2.Curve.Start, curve2.Curve.End);
                refPntCurve2 = proj.NearestPoint();

                vec3 = new gp_Vec(newPoint, refPntCurve2);
                angle = refDirection.AngleWithRef(vec3, normal);
                // Unsigned angle between the two radius vectors, used as the arc's sweep.
                dp = vec3.Angle(vec);

                for (idxParameter = 1; !proj.Point(idxParameter).IsEqual(refPntCurve2, GlobalCalculationSettings.Instance.Tolerance); idxParameter++) { }
                parOnCurve2 = proj.Parameter(idxParameter);
                proj.Dispose();

                // curve2 is kept from the tangent point to its end; a tangent at the end leaves no
                // piece.
                if (Math.Abs((curve2.Curve.End) - parOnCurve2) > GlobalCalculationSettings.Instance.Tolerance)
                    curve2new = new GeomAdaptor_Curve(curve2.Curve.GaCurve.Curve(), parOnCurve2, curve2.Curve.End);
                else
                    curve2new = null;                

                // Circle centred on the offset intersection, lying in the calculation plane, with
                // the rounding radius.
                circle = new Geom_Circle(new gp_Circ(new gp_Ax2(newPoint, GlobalCalculationSettings.Instance.Plane.Axis().Direction()), RoundingRadius));                

                // The arc starts at the tangent angle on curve2 or curve1 depending on side; the
                // one starting on curve2 is reversed, so both run from curve1 toward curve2.
                if (sign > 0)
                {
                    curve = new GeomAdaptor_Curve(circle, angle, (angle + dp));
                    curve = curve.ChangeDirection();
                }
                else
                {
                    curve = new GeomAdaptor_Curve(circle, startAngle, (startAngle + dp));
                    curve.ChangeDirection();
                }

                if (curve1new != null)
                {
                    // The trimmed pieces are clones of the sorted and swapped curves they are cut
                    // from, so each keeps the properties of its own curve.
                    roundedContour.Add(curve1.Clone());
                    // The trimmed adaptor replaces the geometry on the clone.
                    roundedContour[roundedContour.Count - 1].Curve = (CurveBase)CurveFactory.CreateCurve(roundedContour[roundedContour.Count - 1].Curve, curve1new);
                }

                if (curve != null)
                    roundedContour.Add(new ContourCurve((CurveBase)CurveFactory.CreateCurve(curve)));

                if (curve2new != null)
                {
                    roundedContour.Add(curve2.Clone());
                    roundedContour[roundedContour.Count - 1].Curve = (CurveBase)CurveFactory.CreateCurve(roundedContour[roundedContour.Count - 1].Curve, curve2new);
                }
            }

            // No offset intersection means no pieces, which is reported as a failure.
            if (roundedContour.Count == 0)
                Error = RoundingError.RoundingFailed;

            return roundedContour;
        }

        public enum RoundingError
        {
            NoError,
            RadiusEqualsOrLessZero,
            RoundingFailed
        }
    }
}
