using System;
using System.Collections.Generic;
using System.Linq;
using GCPnts;
using Geom;
using GeomAPI;
using GeomAdaptor;
using GeomLProp;
using gp;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Data;
using Nortabex.Geometry2D.Tools;
using Nortabex.ToolCollection.TCMath;
using Nortabex.ToolCollection.TCMath.Algorithms;
using TColGeom;
using TColgp;

namespace Nortabex.Geometry.Core.Tools
{
    /// <summary>
    ///     Contains miscellaneous tools used for Core Geometry.
    /// </summary>
    [ExcludedFromCodeAnalysis]
    public static class GeometryCoreTools
    {
        /// <summary>
        ///     Stores the tolerance for the gap.
        /// </summary>
        private const double GapTolerance = 1E-08;

        /// <summary>
        ///     Gets the angle between the horizontal axis of the left hand coordinate system and the vector between the
        ///     rootPointOfAxis and the point.
        /// </summary>
        /// <param name="rootPointOfAxis">The point whithin the left hand coordinate system to start the axis from.</param>
        /// <param name="point">The end point for the calculation of the vector.</param>
        /// <returns>The angle in rad between this points in khe left hand coordinate system.</returns>
        public static double AngleToHorizontalAxis(IPoint rootPointOfAxis, IPoint point)
        {
            // Points closer than the gap tolerance give no usable direction, so the angle is taken
            // as zero.
            if (rootPointOfAxis.Distance(point) <= GapTolerance)
            {
                return 0;
            }

            var vec = new Vector(rootPointOfAxis, point);

            var ax = new Vector(1, 0, 0);
            var ang = ax.GetIntersectionAngle(vec, new Vector(0, 0, 1));
            // The signed angle about +Z lies in (-Pi, Pi]; negative values are shifted into [0,
            // 2Pi), so a point at -Pi/2 gives 3Pi/2.
            return ang >= 0 ? ang : (2 * Math.PI) + ang;
        }

        /// <summary>
        ///     Gets a collection of parameters of the arc, which have exactly the projection of the given point as point of this
        ///     arc.
        /// </summary>
        /// <param name="arc">The arc to check.</param>
        /// <param name="point">The point to get the parameters for.</param>
        /// <param name="tolerance">The tolerance value for the gap between the points.</param>
        /// <returns>A collection of parameters at which the point of the arc has exactly the provided point as projection.</returns>
        public static List<double> GetParametersForPointProjectionsOnCurve(this Arc arc, IPoint point, double tolerance = 1e-10)
        {
            // When the point sits on the arc centre every arc point is equally near, so start,
            // middle and end are returned instead of asking the projector.
            if (arc.Axis.Location.IsEqual(point, tolerance))
            {
                return new List<double> { arc.Start, arc.Middle, arc.End };
            }

            return GetParametersForPointProjectionsOnCurve((ICurve)arc, point, tolerance);
        }

        /// <summary>
        ///     Gets a collection of parameters of the curve, which have exactly the projection of the given point as point of this
        ///     curve.
        /// </summary>
        /// <param name="curve">The curve to check.</param>
        /// <param name="point">The point to get the parameters for.</param>
        /// <param name="tolerance">The tolerance value for the gap between the points.</param>
        /// <returns>A collection of parameters at which the point of the curve has exactly the provided point as projection.</returns>
        public static List<double> GetParametersForPointProjectionsOnCurve(this ICurve curve, IPoint point, double tolerance = 1e-10)
        {
            var list = new List<double>();

            using (var guPoint = new gp_Pnt(point.X, point.Y, point.Z))
            using (var intersections = new GeomAPI_ProjectPointOnCurve(guPoint, ((CurveBase)curve).GaCurve.Curve()))
            {
                // An empty list, never null, is returned when nothing projects onto the curve.
                if (intersections.NbPoints() <= 0)
                {
                    return list;
                }

                // The OCC projector counts its results from 1, not 0.
                for (var i = 1; i <= intersections.NbPoints(); i++)
                {
                    // The projector works on the underlying unbounded curve, so results outside
                    // the trimmed range, widened by the tolerance on both ends, are dropped.
                    if (intersections.Parameter(i) > curve.Start - tolerance && intersections.Parameter(i) < curve.End + tolerance)
                    {
                        list.Add(intersections.Parameter(i));
                    }
                }

                return list;
            }
        }

        /// <summary>
        ///     Removes the equals following points.
        /// </summary>
        /// <param name="points">The points.</param>
        /// <param name="tolerance">The tolerance.</param>
        /// <returns>The points without equal consecutive ones.</returns>
        public static List<IPoint> RemoveEqualFollowingPoints(List<IPoint> points, double tolerance = 1e-10)
        {
            // The list is copied so the caller's list is not changed by the removals.
            points = new List<IPoint>(points);
            for (var i = 1; i < points.Count; i++)
            {
                if (!(points[i].Distance(points[i - 1]) < tolerance))
                {
                    continue;
                }
                // Stepping i back after the removal compares the next point with the same kept
                // point, so a run of duplicates shrinks to one.
                points.RemoveAt(i);
                i--;
            }

            // A repeated closing point is dropped; the list must not be empty here, since index 0
            // is read.
            if (points[0].IsEqual(points[points.Count - 1], tolerance))
            {
                points.RemoveAt(points.Count - 1);
            }

            return points;
        }

        /// <summary>
        ///     Builds a spline through the given knots.
        /// </summary>
        /// <param name="knots">The knots.</param>
        /// <param name="optimizeNumberOfKnots">if set to <c>true</c> knots are optimized.</param>
        /// <returns>An interpolated spline.</returns>
        public static BSpline BuildSpline(List<IPoint> knots, bool optimizeNumberOfKnots)
        {
            if (knots.Count > 0)
            {
                const double tolerance = 1e-10;
                // Closedness is read before duplicates are removed, because the removal drops the
                // repeated end point that shows it.
                var closed = knots[0].IsEqual(knots.Last(), tolerance);

                knots = RemoveEqualFollowingPoints(knots, tolerance);

                // After removal a closed input has no repeated end point, and the interpolator is
                // told to close the curve itself.
                var points = knots.Select(x => new gp_Pnt(x.X, x.Y, x.Z)).ToList();

                // OCC arrays are indexed from 1, so point i - 1 goes into slot i.
                var points2 = new TColgp_HArray1OfPnt(1, points.Count);
                for (var i = 1; i <= points.Count; i++)
                {
                    points2.Array1().SetValue(i, points[i - 1]);
                }

                var interpolate = new GeomAPI_Interpolate(points2, closed, tolerance);
                interpolate.Perform();

                if (interpolate.IsDone())
                {
                    var result = new BSpline(GeomAdaptorCurveFactory.CreateCurve(interpolate.Curve()));
                    if (optimizeNumberOfKnots)
                    {
                        result.Optimize(GapTolerance);
                    }

                    // An empty list or a failed interpolation falls through to an empty curve
                    // instead of throwing.
                    return new BSpline(result);
                }
            }

            return new BSpline(GeomAdaptorCurveFactory.EmptyGeomAdaptorCurve());
        }

        /// <summary>
        /// Gets value indicating whether angle between two vectors going from lower to higher values around left hand x-axis
        /// is bigger than Pi.
        /// </summary>
        /// <param name="vector1">First vector.</param>
        /// <param name="vector2">Second vector.</param>
        /// <returns><c>true</c> if angle is bigger than Pi.</returns>
        public static bool AngleBetweenIsLargerPi(Vector vector1, IVector vector2)
        {
            // A signed angle below minus the gap tolerance means the turn from vector1 to vector2
            // about +Z exceeds Pi; near-zero negatives count as not larger.
            return vector1.GetIntersectionAngle(vector2, new Vector(0, 0, 1)) < -GapTolerance;
        }

        /// <summary>
        /// Splits the circle elements at lows and highs.
        /// </summary>
        /// <typeparam name="T">Type of the curves to return.</typeparam>
        /// <param name="curves">The curves contour to separate.</param>
        /// <returns>The separated curves' collection.</returns>
        public static List<T> SplitCircleElementsAtLowsAndHighs<T>(List<T> curves)
            where T : ICurve
        {
            var result = new List<T>();
            foreach (var curve in curves)
            {
                var resultCurves = new List<T> { curve };
                if (curve is Arc arc)
                {
                    var location = arc.Axis.Location;

                    // The top and bottom of the circle in Y are the split points, so each
                    // resulting piece is monotone in Y.
                    var point0 = location.Translate(new Vector(0.0, arc.Radius, 0.0));
                    var point1 = location.Translate(new Vector(0.0, -arc.Radius, 0.0));

                    resultCurves = GeometryCoreTools.SplitCurve(curve, point0);
                    // Each piece is replaced in place by its split at the bottom point; the pieces
                    // inserted after it are then visited too, which does no harm because a piece
                    // whose end is already at the bottom point is returned unsplit.
                    for (int i = 0; i < resultCurves.Count; i++)
                    {
                        resultCurves.InsertRange(i + 1, GeometryCoreTools.SplitCurve(resultCurves[i], point1));
                        resultCurves.RemoveAt(i);
                    }
                }

                result.AddRange(resultCurves);
            }

            return result;
        }

        /// <summary>
        /// Splits the curve at given parameters.
        /// </summary>
        /// <param name="curve">The curve to split.</param>
        /// <param name="parameters">The parameters to split the curve at.</param>
        /// <returns>A collection of curves splitted at the parameters.</returns>
        public static List<ICurve> SplitAtParameters(ICurve curve, List<double> parameters)
        {
            // Without parameters the curve is returned whole, not copied.
            if (parameters.Count > 0)
            {
                var result = new List<ICurve>();

                // The sorted copy leaves the caller's list unchanged.
                parameters = parameters.OrderBy(x => x).ToList();
                // The curve ends are added only when they are not already present within the gap
                // tolerance, so no zero-length piece appears at either end.
                if (Math.Abs(parameters.First() - curve.Start) > GapTolerance)
                {
                    parameters.Insert(0, curve.Start);
                }

                if (Math.Abs(parameters.Last() - curve.End) > GapTolerance)
                {
                    parameters.Add(curve.End);
                }

                for (int i = 0; i < parameters.Count - 1; i++)
                {
                    // Parameters closer than the gap tolerance are merged by dropping the later
                    // one; stepping i back compares the same start again with the next one.
                    if (parameters[i + 1] - parameters[i] < GapTolerance)
                    {
                        parameters.RemoveAt(i + 1);
                        i--;
                        continue;
                    }

                    result.Add(CurveFactory.CreateCurve(curve, parameters[i], parameters[i + 1]));
                }

                return result;
            }

            return new List<ICurve> { curve };
        }

        /// <summary>
        /// Splits a curve at given point.
        /// </summary>
        /// <typeparam name="T">Type of curve.</typeparam>
        /// <param name="curve">The curve to split.</param>
        /// <param name="point">The point to split at.</param>
        /// <param name="tolerance">The tolerance value.</param>
        /// <returns>A list of split curves.</returns>
        public static List<T> SplitCurve<T>(T curve, IPoint point, double tolerance = 1e-07)
            where T : ICurve
        {
            // A split is made only when the point is on the curve and lies more than the tolerance
            // inside both ends; otherwise the curve comes back whole in a one-item list.
            if (curve.IsPointOnCurve(point, out double parameter, distanceTolerance: GapTolerance) &&
                parameter - curve.Start > tolerance && curve.End - parameter > tolerance)
            {
                return new List<T> { CurveFactory.CreateCurve(curve, curve.Start, parameter), CurveFactory.CreateCurve(curve, parameter, curve.End) };
            }

            return new List<T> { curve };
        }

        /// <summary>
        /// Gets dividing parameters for a curve cut with given point.
        /// </summary>
        /// <param name="curve">The curve.</param>
        /// <param name="points">The intersection point.</param>
        /// <returns>The parameter of the point on the curve.</returns>
        public static List<double> GetDividingParameters(this ICurve2D curve, List<IPoint2D> points)
        {
            var result = new List<double>();
            foreach (var point in points)
            {
                result.AddRange(GetDividingParameter(curve, point));
            }
            return result;
        }

        /// <summary>
        /// Gets dividing parameters for a curve cut with given point.
        /// </summary>
        /// <param name="curve">The curve.</param>
        /// <param name="point">The intersection point.</param>
        /// <returns>The parameter of the point on the curve.</returns>
        public static List<double> GetDividingParameter(ICurve2D curve, IPoint2D point)
        {
            var parameter = curve.Parameter(point, GapTolerance);
            // NaN means the point is not on the curve; parameters at or beyond either end are
            // skipped because they would not divide it.
            if (!double.IsNaN(parameter) && parameter - curve.Start > 0 && curve.End - parameter > 0)
            {
                return new List<double> { parameter };
            }

            return new List<double>();
        }

        /// <summary>
        /// Divides the curve with the passed parameters.
        /// </summary>
        /// <param name="curve">The curve to divide.</param>
        /// <param name="parameters">The parameters to divide the curve with.</param>
        /// <returns>A collection of divided curves.</returns>
        public static List<ICurve> DivideCurveWithParameters(this ICurve curve, List<double> parameters)
        {
            double minimumDeltaParameter = 1e-07;
            List<ICurve> dividedCurves = new List<ICurve>();

            void HandleStartEndParameter()
            {
                // The parameters are sorted here, so only the first can lie before the start and
                // only the last after the end.
                if (parameters[0] - curve.Start > 0)
                {
                    parameters.Insert(0, curve.Start);
                }

                if (curve.End - parameters.Last() > 0)
                {
                    parameters.Add(curve.End);
                }

                CleanEndParameters();
            }

            void CleanEndParameters()
            {
                // Parameters right before the end, both too close in space and in value, are
                // dropped, so the last piece does not shrink to nothing; at least two entries stay
                // because start and end were added above.
                while (curve.Point(parameters[parameters.Count - 2]).Distance(curve.Point(parameters.Last())) < minimumDeltaParameter && parameters.Last() - parameters[parameters.Count - 2] < minimumDeltaParameter)
                {
                    parameters.RemoveAt(parameters.Count - 2);
                }
            }

            void DivideCurve()
            {
                int i = 0;
                for (int j = 1; j < parameters.Count; j++)
                {
                    // A piece is made only when the next parameter is far enough from the current
                    // one in space or in value; close parameters are skipped and the piece grows
                    // until one is far enough.
                    if (curve.Point(parameters[i]).Distance(curve.Point(parameters[j])) > minimumDeltaParameter ||
                        parameters[j] - parameters[i] > minimumDeltaParameter)
                    {
                        dividedCurves.Add(CurveFactory.CreateCurve(curve, parameters[i], parameters[j]));
                        i = j;
                    }
                }
            }


            if (parameters.Count == 0)
            {
                dividedCurves.Add(curve);
            }
            else
            {
                var dat = new Sort(parameters);
                dat.QuickSort();
                // The parameter list is replaced by the sorted list from the Sort helper before
                // the start and end are added.
                parameters = dat.SortedDatas;
                HandleStartEndParameter();

                DivideCurve();
            }

            return dividedCurves;
        }

        /// <summary>
        /// Gets tangent vectors for given points.
        /// </summary>
        /// <param name="curves">The curves the points are on.</param>
        /// <param name="points">The points to get the tangent vectors for.</param>
        /// <returns>A collection of tangent vectors for given points.</returns>
        public static List<IVector> GetTangentsForPoints(List<ICurve> curves, List<IPoint> points)
        {
            var result = new List<IVector>();
            foreach (var point in points)
            {
                foreach (var curve in curves)
                {
                    // Only the first curve that holds the point gives its tangent; a point on no
                    // curve adds nothing, so the result can be shorter than the points list.
                    if (curve.IsPointOnCurve(point, out double parameter, distanceTolerance: GapTolerance))
                    {
                        result.Add(curve.Derivative(parameter).Tangent);
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Closes an contour by closing it with two curves.
        /// </summary>
        /// <param name="curves">The curves to close.</param>
        /// <param name="addedCurves">Output: The added curves.</param>
        /// <returns>The contour of closed curves.</returns>
        public static List<IContourCurve> CloseOpenContourForAlgorithms(List<IContourCurve> curves, out List<IContourCurve> addedCurves)
        {
            // The copy leaves the caller's list intact; the added lines are also given back
            // separately so they can be found again later.
            curves = new List<IContourCurve>(curves);
            addedCurves = new List<IContourCurve>();
            if (curves.Count > 0)
            {
                var firstPoint = curves[0].StartPoint;
                var lastPoint = curves[curves.Count - 1].EndPoint;
                // The contour is closed by dropping from the last point to Y = -200, running
                // across to below the first point and rising back to it, so the added lines form a
                // three-sided frame.
                double distance = -200;
                var point1 = new Point(firstPoint.X, distance, firstPoint.Z);
                var point2 = new Point(lastPoint.X, distance, lastPoint.Z);
                var line = new ContourLine(-1, double.NaN, new Line(lastPoint, point2));
                addedCurves.Add(line);
                line = new ContourLine(-1, double.NaN, new Line(point2, point1));
                addedCurves.Add(line);
                line = new ContourLine(-1, double.NaN, new Line(point1, firstPoint));
                addedCurves.Add(line);
                foreach (var curve in addedCurves)
                {
                    curves.Add(curve);
                }
            }

            return curves;
        }

        /// <summary>
        /// Splits the with uniform deflection.
        /// </summary>
        /// <param name="curve">The curve.</param>
        /// <param name="deflection">The deflection.</param>
        /// <returns>The splitted curve as points on curve.</returns>
        public static PointToCurveDataCollection SplitWithUniformDeflection(IContourCurve curve, double deflection)
        {
            // Start and end are passed so only the trimmed part of the adapted curve is sampled.
            var spliter = new GCPnts_UniformDeflection(((CurveBase)curve).GaCurve, deflection, curve.Start, curve.End, true);
            var points = new List<IPoint>();
            var parameters = new List<double>();
            // Points and parameters are read from 1 and kept in matching order.
            for (int i = 1; i <= spliter.NbPoints(); i++)
            {
                points.Add(new Point(spliter.Value(i)));
                parameters.Add(spliter.Parameter(i));
            }

            return new PointToCurveDataCollection(points, parameters);
        }

        /// <summary>
        /// Splits the with tangential deflection.
        /// </summary>
        /// <param name="curve">The curve.</param>
        /// <param name="maximalTangentialDeflection">The maximal tangential deflection.</param>
        /// <returns>A collection of points on curve.</returns>
        public static PointToCurveDataCollection SplitWithTangentialDeflection(ICurve curve, double maximalTangentialDeflection)
        {
            // The final 2 asks for at least two points, so even a straight curve gives its two
            // ends.
            var spliter = new GCPnts_TangentialDeflection(((CurveBase)curve).GaCurve, curve.Start, curve.End, maximalTangentialDeflection, 2);
            var points = new List<IPoint>();
            var parameters = new List<double>();
            for (int i = 1; i <= spliter.NbPoints(); i++)
            {
                points.Add(new Point(spliter.Value(i)));
                parameters.Add(spliter.Parameter(i));
            }

            return new PointToCurveDataCollection(points, parameters);
        }

        /// <summary>
        /// Gets the parameters for curve intersections with contour.
        /// </summary>
        /// <param name="curve">The curve.</param>
        /// <param name="contour">The contour.</param>
        /// <param name="tolerance">The tolerance.</param>
        /// <returns>Parameters for intersections.</returns>
        public static List<double> GetParametersForCurveIntersectionsWithContour(this ICurve curve, List<ICurve> contour, double tolerance = 1e-10)
        {
            List<double> parameters = new List<double>();
            foreach (var c in contour)
            {
                if (c is Corner)
                {
                    continue;
                }

                // Corners are skipped above; each intersection is kept only once, checked by
                // distance on the first curve.
                var intersections = new Intersection((CurveBase)curve, (CurveBase)c, true, GapTolerance, 1e-12);
                List<IPoint> points = new List<IPoint>();
                List<double> tempParameters = new List<double>();
                for (int i = 0; i < intersections.Parameter1.Count; i++)
                {
                    if (points.Count(p => curve.Point(intersections.Parameter1[i]).Distance(p) < tolerance) == 0)
                    {
                        points.Add(new Point(intersections.IntersectionPoints[i]));
                        tempParameters.Add(intersections.Parameter1[i]);
                    }
                }

                // Noisy parameters are cleaned per contour curve and again after all are merged,
                // since neighbouring curves meet at shared ends.
                parameters.AddRange(Geometry2DTools.CleanNoisyParameters(tempParameters));
            }

            parameters.Sort();
            parameters = Geometry2DTools.CleanNoisyParameters(parameters);

            return parameters.OrderBy(d => d).ToList();
        }
    }
}
