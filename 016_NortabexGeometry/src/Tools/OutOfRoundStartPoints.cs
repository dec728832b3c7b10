using System.Collections.Generic;
using System.Linq;
using System;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry2D;
using Nortabex.Annotations;

namespace Nortabex.Geometry.Tools
{
    /// <summary>
    /// Provides all points on a contour that are out of round, having the same position and orientation as before but, having a discrete transition including the start ending and transition point of the contour
    /// </summary>
    [ExcludedFromCodeAnalysis]
    public class OutOfRoundStartPoints
    {
        /// <summary>
        /// The list is kept as passed in and is not copied, so later changes by the caller affect
        /// the results.
        /// </summary>
        private List<IContourCurve> SortedCurves { get; }

        /// <param name="ccwSortedCurves">Analog to the direction of the tool rotation</param>
        public OutOfRoundStartPoints(List<IContourCurve> ccwSortedCurves)
        {
            SortedCurves = ccwSortedCurves;
        }


        /// <summary>
        /// Gets all out of round start points
        /// </summary>
        public List<IPoint> GetAllStartPoints()
        {
            // General points come first; transition points are added only when no equal point is
            // already in the list.
            List<IPoint> startPoints = GetGeneralStartPoints();

            var points = GetStartPointsAtTransitions();
            foreach (var startPoint in points)
                AddNewStartPointOnly(startPoints, startPoint, new Line(new Point(0, 0, 0), new Point(1, 0, 0)));

            return startPoints;
        }

        /// <summary>
        /// Get general out of round start points (not regarding transition points)
        /// </summary>
        public List<IPoint> GetGeneralStartPoints()
        {
            double tol = 1e-08;
            List<IPoint> startPoints = new List<IPoint>();
            for (int i = 0; i < SortedCurves.Count; i++)
            {
                IContourCurve curve = SortedCurves[i];
                // Projects the origin onto each curve, so the results are the curve points whose
                // normal passes through the origin.
                using (GeomAPI.GeomAPI_ProjectPointOnCurve projectedPoint = new GeomAPI.GeomAPI_ProjectPointOnCurve(new gp.gp_Pnt(), ((CurveBase)curve).GaCurve.Curve()))
                {
                    for (int j = 1; j <= projectedPoint.NbPoints(); j++)
                    {
                        Point curvePoint = new Point(projectedPoint.Point(j));
                        // A projection that coincides with the end point is skipped because the
                        // next curve's start covers it; it is kept only on a degenerate curve
                        // whose start and end are the same point.
                        if (!curvePoint.IsEqual(curve.EndPoint)
                            || (curvePoint.IsEqual(curve.EndPoint) && curvePoint.IsEqual(curve.StartPoint)))
                        {
                            double parameter = projectedPoint.Parameter(j);

                            if (curve is ContourArc)
                            {
                                // The projection can return an arc parameter one turn below the
                                // arc's range, so whole turns are added until it is comparable
                                // with Start.
                                while (parameter < curve.Start)
                                {
                                    parameter += 2 * Math.PI;
                                }
                            }

                            if (parameter > curve.Start - tol && parameter < curve.End + tol)
                            {
                                // The start point is taken only when the curve joins the previous
                                // one without a change in derivative.
                                if (!curvePoint.IsEqual(curve.StartPoint)
                                || SortedCurves.GetPreviousCircular(curve).EndDerivative == curve.StartDerivative)
                                    AddNewStartPointOnly(startPoints, curvePoint, curve);
                            }


                        }
                    }

                    // When an arc has no projection points, for example because it is centred on
                    // the origin, its start and middle points are used instead.
                    if (projectedPoint.NbPoints() == 0 && curve is ContourArc arc)
                    {
                        if (arc.Center.IsEqual(new Point(0, 0, 0)))
                        {
                            if (SortedCurves.GetPreviousCircular(curve).EndDerivative == curve.StartDerivative)
                                AddNewStartPointOnly(startPoints, curve.StartPoint, curve);
                            AddNewStartPointOnly(startPoints, curve.MiddlePoint, curve);
                        }
                    }
                }
            }

            return startPoints;
        }

        /// <summary>
        /// Gets the out of round start points that are due to discrete transitions
        /// </summary>
        public List<IPoint> GetStartPointsAtTransitions()
        {
            List<IPoint> startPoints = new List<IPoint>();


            // Starting at -1 pairs the last curve with the first, so the closing transition is
            // checked as well.
            for (int i = -1; i < SortedCurves.Count - 1; i++)
            {
                IContourCurve curve0 = i < 0 ? SortedCurves.Last() : SortedCurves[i];
                IContourCurve curve1 = SortedCurves[i + 1];

                Derivative deriv0 = curve0.EndDerivative;
                Derivative deriv1 = curve1.StartDerivative;

                // Only joins whose tangents agree within 1e-6 rad are considered; at these, a
                // discrete change can remain in the transition surface normal.
                if (Math.Abs(deriv0.Tangent.GetIntersectionAngle(deriv1.Tangent)) < 1e-06)
                {
                    IVector transitionSurfaceNormalVector = curve0.GetTangentAtTransition(curve1);

                    double angle = new Vector(new Point(0, 0, 0), deriv1.Point).GetIntersectionAngleWithRef(transitionSurfaceNormalVector, new Vector(0, 0, 1));

                    // Kept when the radius direction is perpendicular to the transition normal,
                    // within 0.001 rad.
                    if (Math.Abs(angle - Math.PI/2) < 0.001)
                    {
                        AddNewStartPointOnly(startPoints, deriv0.Point, curve0);
                    }
                }
            }

            return startPoints;
        }


        /// <summary>
        /// Only stores new start points and prevents storing of points that already exist within the list
        /// </summary>
        /// <param name="startPoints">The list to be kept free from equal points</param>
        /// <param name="startPoint">The new point to be added</param>
        /// <param name="curve">The curve the point belongs to</param>
        private static void AddNewStartPointOnly(List<IPoint> startPoints, IPoint startPoint, ICurve curve)
        {
            if (startPoints.Count(p => p.IsEqual(startPoint)) == 0)
            {
                // A point at the origin is moved one unit to the right of the curve's start
                // tangent before it is stored.
                if (startPoint.IsEqual(new Point(0, 0, 0)))
                {
                    startPoint = startPoint.Translate(curve.StartDerivative.Tangent.GetNormalInXYPlaneToRight());
                }

                startPoints.Add(startPoint);
            }
        }
    }
}
