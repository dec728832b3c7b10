/*
 * Geometric helpers for lists of OCCT GeomAdaptor_Curve segments that form planar profiles and
 * contours: measuring, splitting, reordering, joining, orienting, sampling and converting them.
 * Most methods work directly on the adaptors' parameter ranges. Others convert the list with
 * ToICurve or CurveFactory into Geometry.Core curves, call a core tool, and map the results back
 * through GaCurve. Every tolerance, the reference normal for signed angles (Settings.Plane's axis)
 * and the 2D drawing plane come from the one Settings object, so all calls on an instance share
 * them. Several methods change the list they are given in place and also return it.
 */
using Nortabex.Geometry.Core.Classes.Curves;
using System;
using System.Collections.Generic;
using System.Linq;
using Adaptor3d;
using BRepAdaptor;
using BRepBuilderAPI;
using BRepExtrema;
using GCPnts;
using Geom;
using GeomAbs;
using GeomAdaptor;
using GeomAPI;
using gp;
using TopoDS;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Extensions.Extrema;
using Nortabex.Geometry.Common;

namespace Nortabex.OCCTools.Collections
{
    /// <summary>
    /// Apart from Settings the instance holds no state, so one instance can serve many calls.
    /// Changing Settings changes the tolerances and reference plane of every later call.
    /// </summary>
    public class GeomAdaptorToolCollection
    {
        #region Enumerations

        /// <summary>
        /// Result of GetProfileCourse, judged from the sign of the Y component of curve tangents.
        /// Rising means positive Y, Falling negative Y, Straight means within Settings.Tolerance of
        /// zero, and Both means both signs occur in the contour.
        /// </summary>
        public enum ContourCourse
        {
            Rising,
            Falling,
            Straight,
            Both
        }

        #endregion Enumerations

        #region Public

        /// <summary>
        /// Shared instance behind Default. Its Settings can be replaced by any caller, and that
        /// affects every other user of Default.
        /// </summary>
        private static GeomAdaptorToolCollection defaultInstance = new GeomAdaptorToolCollection();

        /// <summary>
        /// Gives the same instance on every access, so settings changed through it are seen by all
        /// code that uses Default.
        /// </summary>
        public static GeomAdaptorToolCollection Default
        {
            get { return defaultInstance; }
        }

        #region Constructors

        public GeomAdaptorToolCollection()
        {
            // Settings starts with default CalculationSettings so that the tolerance and plane
            // reads in the methods work right away. If it is later set to null, every method that
            // reads it throws a NullReferenceException.
            Settings = new CalculationSettings();
        }

        #endregion Constructors

        #region Properties

        public CalculationSettings Settings { get; set; }

        #endregion Properties

        /// <summary>
        /// Wraps both OCCT points in core Point objects and returns the core tool's angle of point
        /// about refPoint against the horizontal axis. GetBiggestPolarRadius uses it with the
        /// origin as refPoint.
        /// </summary>
        public double AngleToXAxis(gp_Pnt refPoint, gp_Pnt point)
        {
            return Geometry.Core.Tools.GeometryCoreTools.AngleToHorizontalAxis(
                new Geometry.Core.Classes.Point(refPoint),
                new Geometry.Core.Classes.Point(point));
        }

        /// <summary>
        /// Converts the contour to core curves, lets ReverseDirection turn the whole contour
        /// around, and unwraps each result through its GaCurve. The cast requires every curve that
        /// ReverseDirection returns to be a CurveBase.
        /// </summary>
        public List<GeomAdaptor_Curve> Reverse(List<GeomAdaptor_Curve> curves)
        {
            return curves.ToICurve().ReverseDirection()
                .Select(cc => ((Geometry.Core.Classes.Curves.CurveBase)cc).GaCurve).ToList();
        }

        /// <summary>
        /// Keeps contour order and adds a curve once for each entry of CurveTypes that matches its
        /// type. A type listed twice therefore duplicates the matching curves, and an empty
        /// CurveTypes gives an empty list.
        /// </summary>
        public List<GeomAdaptor_Curve> Filter(List<GeomAdaptor_Curve> Contour, List<GeomAbs_CurveType> CurveTypes)
        {
            var returnValue = new List<GeomAdaptor_Curve>();
            foreach (var current in Contour)
            {
                foreach (var curveType in CurveTypes)
                {
                    if (current.GetCurveType() == curveType)
                        returnValue.Add(current);
                }
            }
            return returnValue;
        }

        /// <summary>
        /// For each curve, builds a bounded edge over its own parameter range and measures
        /// vertex-to-edge extrema against a vertex at Point. The index j is recorded when any
        /// extremum has a squared distance below 1e-8, which means a distance below 1e-4. Indices
        /// come back in ascending order. A point on the shared end of two neighbouring curves
        /// returns both indices, and SetFirstElementWithStartPoint relies on that.
        /// </summary>
        public List<int> FindCurveToPoint(List<GeomAdaptor_Curve> GeomAdaptorList, gp_Pnt Point)
        {
            var vertex = new BRepBuilderAPI_MakeVertex(Point).Vertex();
            var list = new List<int>();
            for (int j = 0; j < GeomAdaptorList.Count; j++)
            {
                var edge = new BRepBuilderAPI_MakeEdge(GeomAdaptorList[j].Curve(), GeomAdaptorList[j].FirstParameter(), GeomAdaptorList[j].LastParameter()).Edge();
                var cdist = new BRepExtrema_ExtPC(vertex, edge);
                // IsDone guards the extremum access. With no extrema the curve is skipped.
                if (cdist.IsDone() && cdist.NbExt() > 0)
                {
                    for (int i = 1; i <= cdist.NbExt(); i++)
                    {
                        // Several extrema of one edge can lie within reach, and the Contains check
                        // keeps each curve index in the list only once.
                        if (cdist.SquareDistance(i) < 1e-8 && !list.Contains(j))
                            list.Add(j);
                    }
                }
                // The native extremum object is released on every pass, so the loop does not leave
                // one object alive per curve.
                cdist.Dispose();
            }
            return list;
        }

        #region From owner

        /// <summary>
        /// Projects Point orthogonally onto the unbounded underlying curve and keeps only the feet
        /// whose parameters fall inside the adaptor's range, widened by Settings.Tolerance at both
        /// ends. Parameter is replaced with a new list whose entries line up index by index with
        /// the returned points, so anything the caller held in it is dropped. GetDirection uses the
        /// first foot that lies away from Point.
        /// </summary>
        public List<gp_Pnt> FindTangentialPoints(GeomAdaptor_Curve Curve, gp_Pnt Point, ref List<double> Parameter)
        {
            var list = new List<gp_Pnt>();
            Parameter = new List<double>();

            var GeomAPI_ProjectPointOnCurve = new GeomAPI_ProjectPointOnCurve(Point, Curve.Curve());
            // NbPoints is 0 when no perpendicular foot exists, and then only the circle-centre
            // case below can add results.
            if (GeomAPI_ProjectPointOnCurve.NbPoints() > 0)
            {
                for (int i = 1; i <= GeomAPI_ProjectPointOnCurve.NbPoints(); i++)
                {
                    // Example: range [0, 5] with tolerance 0.001 keeps parameters −0.0005 and
                    // 5.0009 but drops 5.002.
                    if (GeomAPI_ProjectPointOnCurve.Parameter(i) > Curve.FirstParameter() - Settings.Tolerance
                        && GeomAPI_ProjectPointOnCurve.Parameter(i) < Curve.LastParameter() + Settings.Tolerance)
                    {
                        list.Add(GeomAPI_ProjectPointOnCurve.Point(i));
                        Parameter.Add(GeomAPI_ProjectPointOnCurve.Parameter(i));
                    }
                }
            }

            // When Point is the circle's centre, every point of the arc is equally far from it.
            // The arc's start, middle and end are then appended, with their parameters, as
            // representative feet.
            if (Curve.GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle
                && Curve.Circle().Location().IsEqual(Point, Settings.Tolerance))
            {
                list.Add(Curve.Value(Curve.FirstParameter()));
                Parameter.Add(Curve.FirstParameter());
                // Midpoint in parameter space, which for a circle is the angular middle of the
                // arc. Example: range [0, π] gives π/2.
                double midParameter = (Curve.FirstParameter() + Curve.LastParameter()) / 2.0;
                list.Add(Curve.Value(midParameter));
                Parameter.Add(midParameter);
                list.Add(Curve.Value(Curve.LastParameter()));
                Parameter.Add(Curve.LastParameter());
            }
            GeomAPI_ProjectPointOnCurve.Dispose();
            return list;
        }

        #endregion

        /// <summary>
        /// Ray-casting test. A ray from Point toward a point on the first curve is intersected with
        /// the contour: an odd number of hits means inside, and an even number counts as inside
        /// only when Point itself lies on a contour curve. No hits and an empty contour both give
        /// false.
        /// </summary>
        public bool IsPointInContour(List<GeomAdaptor_Curve> Contour, gp_Pnt Point)
        {
            if (Contour.Count > 0)
            {
                // The sample parameter is (first + last)·k/20 for k = 1..20. For a range [0, 10]
                // this steps through 0.5, 1.0, … 10. A sample that equals Point gives no direction
                // for the ray, so the next k is tried.
                var pointOnContour = Contour[0].Value((Contour[0].FirstParameter() + Contour[0].LastParameter()) * 1.0 / 20);
                int i = 2;
                while (pointOnContour.Equals(Point) && i <= 20)
                {
                    pointOnContour = Contour[0].Value((Contour[0].FirstParameter() + Contour[0].LastParameter()) * i / 20.0);
                    i++;
                }
                // Once the twentieth sample has been taken, i is 21 and the method returns false
                // without casting a ray.
                if (i == 21)
                    return false;

                // A gp_Dir cannot be built from a zero vector, which is why the sample point had
                // to differ from Point.
                var lin = new gp_Lin(Point,
                    new gp_Dir(pointOnContour.X() - Point.X(), pointOnContour.Y() - Point.Y(),
                        pointOnContour.Z() - Point.Z()));
                var line = new Geom_Line(lin);
                // Trimming the line to [0, 1e7] makes it a ray. Only crossings in front of Point,
                // up to a distance of 1e7, are counted, because a gp_Lin parameter equals the
                // distance along its unit direction.
                var curve = new Geom_TrimmedCurve(line, 0, 1e7);
                var gpcurve = new GeomAdaptor_Curve(curve);

                // Intersection parameters along the ray, found with the core tool at tolerance
                // 1e-10.
                var intersectionParameters = GetParametersForCurveIntersectionsWithContour(gpcurve, Contour);
                if (intersectionParameters.Count == 0)
                {
                    return false;
                }

                // An even number of crossings means Point lies outside. The one exception is a
                // Point on the contour itself, which FindCurveToPoint detects within its 1e-4
                // reach.
                if (intersectionParameters.Count % 2 == 0)
                {
                    if (FindCurveToPoint(Contour, Point).Count > 0)
                    {
                        return true;
                    }
                    return false;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// For a circle with radius above 1e-8, takes the point and tangent at the first parameter
        /// and measures the signed angle from the radius vector (centre to start) to the tangent,
        /// about the normal of Settings.Plane. A negative angle means ClockWise. Example: centre at
        /// the origin, start (1,0,0), tangent (0,1,0), normal +Z gives +π/2, which is
        /// CounterClockWise. Non-circles and tiny circles also return CounterClockWise.
        /// </summary>
        internal Direction GetCircleDirection(GeomAdaptor_Curve Circle)
        {
            if (Circle.GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle
                && Circle.Circle().Radius() > 1e-8)
            {
                double first = Circle.FirstParameter();
                double last = Circle.LastParameter();
                var midPoint = new gp_Pnt();
                var tangent = new gp_Vec();
                // D1 fills midPoint with the start point of the arc and tangent with the first
                // derivative there.
                Circle.D1(first, ref midPoint, ref tangent);
                gp_Vec radial = new gp_Vec(Circle.Circle().Location(), midPoint);
                // AngleWithRef returns a value in (−π, π] whose sign follows the reference vector,
                // so the result depends on which way the plane axis points.
                if (radial.AngleWithRef(tangent, new gp_Vec(Settings.Plane.Axis().Direction().XYZ())) < 0.0)
                {
                    return Direction.ClockWise;
                }
                return Direction.CounterClockWise;
            }
            return Direction.CounterClockWise;
        }

        /// <summary>
        /// Decides the orientation of a contour as seen from Point. For each curve in turn, it
        /// takes the first perpendicular foot that lies away from Point, casts a line from Point
        /// through that foot, and compares the curve's tangent at the foot with that line. The
        /// first curve that yields a foot and an even number of contour crossings decides the
        /// answer. NoDirection comes back when no curve does.
        /// </summary>
        internal Direction GetDirection(List<GeomAdaptor_Curve> GeomAdaptorList, gp_Pnt Point)
        {
            var list = new List<gp_Pnt>();
            var Parameter = new List<double>();
            for (int index = 0; index < GeomAdaptorList.Count; index++)
            {
                // The call replaces Parameter with a new list aligned to the returned points.
                list = FindTangentialPoints(GeomAdaptorList[index], Point, ref Parameter);
                if (list.Count > 0)
                {
                    // Feet that coincide with Point within tolerance are dropped from the front,
                    // because a line from Point to itself has no direction. The loop stops at the
                    // first foot that lies farther away.
                    while (list.Count > 0)
                    {
                        if (list[0].Distance(Point) > Settings.Tolerance)
                            break;

                        list.RemoveAt(0);
                        Parameter.RemoveAt(0);
                    }
                }

                if (list.Count > 0)
                {
                    var vector = new gp_Vec(Point, list[0]).Normalized();
                    // Should the normalised vector be shorter than tolerance, +X is used as the
                    // line direction instead.
                    if (vector.Magnitude() < Settings.Tolerance)
                    {
                        vector = new gp_Vec(1.0, 0.0, 0.0);
                    }
                    if (vector.Magnitude() > 0.0)
                    {
                        var pnt = new gp_Pnt();
                        var tangent = new gp_Vec();
                        // Tangent of this curve at the chosen foot. Its sign may be flipped below
                        // before the comparison.
                        GeomAdaptorList[index].D1(Parameter[0], ref pnt, ref tangent);
                        // An unbounded line through Point, so crossings on both sides come back
                        // with negative and positive parameters equal to signed distances from
                        // Point.
                        var geomCurve = new GeomAdaptor_Curve(new Geom_Line(new gp_Lin(Point, new gp_Dir(vector.XYZ()))));
                        var intersectionParameters = GetParametersForCurveIntersectionsWithContour(geomCurve, GeomAdaptorList);
                        var sort = new ToolCollection.TCMath.Algorithms.Sort(intersectionParameters);
                        sort.QuickSort();
                        // Only an even number of crossings leads to a decision. With an odd count
                        // the loop moves on to the next curve.
                        if (intersectionParameters.Count % 2 == 0)
                        {
                            int positionOfValueInList = sort.GetPositionOfValueInList(0.0);
                            // The distance is measured from the point along the ray, to
                            // look up the foot position in the sorted parameters.
                            double distance = list[0].Distance(Point);
                            int positionOfDistance = sort.GetPositionOfValueInList(distance, 1E-06);
                            // The tangent is flipped according to the parity of the sorted
                            // positions of Point (parameter 0) and of the foot distance, and of
                            // how far apart those positions are. This only happens when the foot
                            // lies farther than tolerance from Point.
                            if (distance > Settings.Tolerance && (positionOfValueInList % 2 == 0 && Math.Abs(positionOfDistance - positionOfValueInList) % 2 == 1 || positionOfValueInList % 2 == 1 && Math.Abs(positionOfDistance - positionOfValueInList) % 2 == 0))
                            {
                                tangent = new gp_Vec(-tangent.X(), -tangent.Y(), -tangent.Z());
                            }
                            // Signed angle from the line direction to the tangent about the plane
                            // normal. Example: direction +X, tangent +Y and normal +Z give +π/2,
                            // which is CounterClockWise.
                            if (vector.Magnitude() > 0.0 && tangent.Magnitude() > 0.0 && vector.AngleWithRef(tangent, new gp_Vec(Settings.Plane.Axis().Direction().XYZ())) >= 0.0)
                            {
                                return Direction.CounterClockWise;
                            }
                            return Direction.ClockWise;
                        }
                    }
                }
            }
            return Direction.NoDirection;
        }

        /// <summary>
        /// Length by curve type. For a line it is the parameter span, since a Geom_Line parameter
        /// is arc length. For a circle it is the angular span times the radius, so radius 5 with
        /// span π/2 gives about 7.854. Splines are measured as described below. Every other curve
        /// type returns 0, which DeleteElementsWithLengthZero then treats as a zero-length element.
        /// </summary>
        public double GetElementLength(GeomAdaptor_Curve Curve)
        {
            var typeTmp = Curve.GetCurveType();
            var returnValue = 0.0;

            switch (typeTmp)
            {
                case GeomAbs_CurveType.GeomAbs_Line:
                    returnValue = Curve.LastParameter() - Curve.FirstParameter();
                    break;

                case GeomAbs_CurveType.GeomAbs_Circle:
                    var circle = Curve.Circle();
                    returnValue = (Curve.LastParameter() - Curve.FirstParameter()) * circle.Radius();
                    break;

                case GeomAbs_CurveType.GeomAbs_BSplineCurve:
                    // Fixed sagitta limit for sampling splines. It is also used below as the
                    // height of the arc assumed over each chord.
                    double deflection = 0.0001;
                    var GCPnts_UniformDeflection = new GCPnts_UniformDeflection(Curve, deflection);
                    var discretedPoints = new List<gp_Pnt>();

                    // GCPnts parameters are 1-based, so the loop runs from 1 to NbPoints.
                    for (int i = 1; i <= GCPnts_UniformDeflection.NbPoints(); i++)
                    {
                        discretedPoints.Add(Curve.Value(GCPnts_UniformDeflection.Parameter(i)));
                    }

                    double chord;
                    double segmentLength;

                    for (int i = 0; i < discretedPoints.Count - 1; i++)
                    {
                        chord = Math.Sqrt(Math.Pow(discretedPoints[i].X() - discretedPoints[i + 1].X(), 2) +
                                            Math.Pow(discretedPoints[i].Y() - discretedPoints[i + 1].Y(), 2) +
                                            Math.Pow(discretedPoints[i].Z() - discretedPoints[i + 1].Z(), 2));

                        // Treats each chord c as a circular arc of height d = deflection, whose
                        // length is (c² + 4d²)/(2d)·atan(2d/c). Example: c = 1 and d = 0.0001 give
                        // about 1.0000000267, just over the chord.
                        segmentLength = (Math.Atan((2 * deflection) / chord) * (4 * Math.Pow(deflection, 2) + Math.Pow(chord, 2))) / (2 * deflection);

                        returnValue += segmentLength;
                    }
                    break;
            }
            return returnValue;
        }

        /// <summary>
        /// The start point is the first-parameter point of the first non-null curve. The end point
        /// is the last-parameter point of the last non-null curve, searched from the end down to
        /// index 1, and index 0 is used when nothing above it is non-null. Both ref arguments are
        /// replaced with new point objects.
        /// </summary>
        public void GetStartAndEndPoint(List<GeomAdaptor_Curve> GeomAdaptorList, ref gp_Pnt StartPoint, ref gp_Pnt EndPoint)
        {
            int index = 0;
            for (index = 0; index < GeomAdaptorList.Count; index++)
            {
                if (GeomAdaptorList[index] != null)
                {
                    break;
                }
            }
            StartPoint = GeomAdaptorList[index].Value(GeomAdaptorList[index].FirstParameter());
            int lastIndex;
            for (lastIndex = GeomAdaptorList.Count - 1; lastIndex > 0; lastIndex--)
            {
                if (GeomAdaptorList[lastIndex] != null)
                {
                    break;
                }
            }
            EndPoint = GeomAdaptorList[lastIndex].Value(GeomAdaptorList[lastIndex].LastParameter());
        }

        /// <summary>
        /// Same test as the internal overload, but with a normal chosen by the caller and an int
        /// result: 1 for a negative angle (clockwise about NormalVector), −1 otherwise, and 0 for a
        /// non-circle or a radius of exactly zero. SelfIntersection2D and
        /// ConvertToToolColectionGeometries use it with fixed axis normals.
        /// </summary>
        public int GetCircleDirection(GeomAdaptor_Curve Curve, gp_Vec NormalVector)
        {
            if (Curve.GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle && Curve.Circle().Radius() != 0.0)
            {
                double first = Curve.FirstParameter();
                double last = Curve.LastParameter();
                var pnt = new gp_Pnt();
                var tangent = new gp_Vec();
                Curve.D1(first, ref pnt, ref tangent);
                gp_Vec radial = new gp_Vec(Curve.Circle().Location(), pnt);
                if (radial.AngleWithRef(tangent, NormalVector) < 0.0)
                    return 1;

                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Compares the tangent at the end of Curve1 with the tangent at the start of Curve2 by
        /// their signed angle about the plane normal. Returns true when that angle is below
        /// −(MaxAngleBetweenElements + ToleranceRadian), meaning a turn in the negative sense
        /// beyond the limit. Example: limit 0.1 and tolerance 0.01 make −0.2 true and −0.1 false.
        /// </summary>
        public bool InnerCorner(GeomAdaptor_Curve Curve1, GeomAdaptor_Curve Curve2, double MaxAngleBetweenElements)
        {
            var midPoint = new gp_Pnt();
            var tangent1 = new gp_Vec();
            var tangent2 = new gp_Vec();
            Curve1.D1(Curve1.LastParameter(), ref midPoint, ref tangent1);
            Curve2.D1(Curve2.FirstParameter(), ref midPoint, ref tangent2);
            if (tangent1.AngleWithRef(tangent2, new gp_Vec(Settings.Plane.Axis().Direction().XYZ())) < -(MaxAngleBetweenElements + Settings.ToleranceRadian))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Angle receives the signed turn from Curve1's end tangent to Curve2's start tangent about
        /// the plane normal, whether or not the method returns true. The method returns true when
        /// the size of that turn stays below BoundaryAngleInnerCorner + ToleranceRadian. Example:
        /// boundary 0.05 and tolerance 0.01 accept ±0.055 but reject 0.07.
        /// </summary>
        public bool SteadyTransition(GeomAdaptor_Curve Curve1, GeomAdaptor_Curve Curve2, out double Angle)
        {
            var pnt = new gp_Pnt();
            var tangent1 = new gp_Vec();
            var tangent2 = new gp_Vec();
            Curve1.D1(Curve1.LastParameter(), ref pnt, ref tangent1);
            Curve2.D1(Curve2.FirstParameter(), ref pnt, ref tangent2);
            Angle = tangent1.AngleWithRef(tangent2, new gp_Vec(Settings.Plane.Axis().Direction().XYZ()));
            if (Math.Abs(Angle) < Settings.BoundaryAngleInnerCorner + Settings.ToleranceRadian)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Converts both inputs to core curves and returns the parameters on curve where it meets
        /// the contour, found with tolerance 1e-10.
        /// </summary>
        public List<double> GetParametersForCurveIntersectionsWithContour(GeomAdaptor.GeomAdaptor_Curve curve, List<GeomAdaptor.GeomAdaptor_Curve> contour)
        {
            return Geometry.Core.Tools.GeometryCoreTools.GetParametersForCurveIntersectionsWithContour((CurveBase)Geometry.Core.Tools.CurveFactory.CreateCurve(curve), contour.ToICurve(), 1e-10);
        }

        /// <summary>
        /// Same intersection as the overload above. It also evaluates the converted curve at each
        /// parameter, so points[i] belongs to the returned parameter i.
        /// </summary>
        public List<double> GetParametersForCurveIntersectionsWithContour(GeomAdaptor.GeomAdaptor_Curve curve,
            List<GeomAdaptor.GeomAdaptor_Curve> contour, out List<gp_Pnt> points)
        {
            var curveNew = (CurveBase)Geometry.Core.Tools.CurveFactory.CreateCurve(curve);
            var contourNew = contour.ToICurve();
            var parameters = Geometry.Core.Tools.GeometryCoreTools.GetParametersForCurveIntersectionsWithContour(curveNew, contourNew, 1e-10);
            points = new List<gp_Pnt>();
            foreach (var parameter in parameters)
            {
                points.Add(((Geometry.Core.Classes.Point)curveNew.Point(parameter)).GpPoint);
            }

            return parameters;
        }

        /// <summary>
        /// Replaces a polyline by one arc of the given radius from the polyline's first point to
        /// its last point. Any centre lies at distance Radius from both ends, so it is taken from
        /// the intersections of two circles of that radius around them, drawn in the plane normal
        /// to Settings.Plane's axis. The middle points only matter through the direction of the
        /// first segment, which picks the side of the centre. Null comes back when no centre fits
        /// on the chosen side, or when the circles give neither one nor two points.
        /// </summary>
        public GeomAdaptor_Curve ReplacePolylineByArc(List<GeomAdaptor_Curve> Polyline, double Radius)
        {
            var startGpPoint = Polyline[0].Value(Polyline[0].FirstParameter());
            var endGpPoint = Polyline[0].Value(Polyline[0].LastParameter());
            var lastGpPoint = Polyline[Polyline.Count - 1].Value(Polyline[Polyline.Count - 1].LastParameter());
            var chordDir = new gp_Dir(lastGpPoint.X() - startGpPoint.X(), lastGpPoint.Y() - startGpPoint.Y(), lastGpPoint.Z() - startGpPoint.Z());
            var firstDir = new gp_Dir(endGpPoint.X() - startGpPoint.X(), endGpPoint.Y() - startGpPoint.Y(), endGpPoint.Z() - startGpPoint.Z());
            // Example: with ends 6 apart and Radius 5, the two circles meet at two points, each 4
            // from the chord midpoint on opposite sides of the chord.
            var startCircle = new gp_Circ(new gp_Ax2(startGpPoint, Settings.Plane.Axis().Direction()), Radius);
            var endCircle = new gp_Circ(new gp_Ax2(lastGpPoint, Settings.Plane.Axis().Direction()), Radius);
            var intersection = new Tools.Intersection(new GeomAdaptor_Curve(new Geom_Circle(startCircle)), new GeomAdaptor_Curve(new Geom_Circle(endCircle)));
            var points = intersection.IntersectionPoints;
            // A single intersection happens when the ends are exactly 2·Radius apart. The centre
            // then sits on the chord midpoint and the arc is a half circle.
            if (points.Count == 1)
            {
                return new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(new Geom_Circle(new gp_Circ(new gp_Ax2(points[0], Settings.Plane.Axis().Direction()), Radius)), startGpPoint, lastGpPoint).Edge()).Curve();
            }
            if (points.Count != 2)
            {
                return null;
            }
            var intersectionPoint = points[0];
            // Directions from the start point to each candidate centre. They are compared with the
            // chord below to tell which side each centre is on.
            var centerDir1 = new gp_Dir(intersectionPoint.X() - startGpPoint.X(), intersectionPoint.Y() - startGpPoint.Y(), intersectionPoint.Z() - startGpPoint.Z());
            intersectionPoint = points[1];
            var centerDir2 = new gp_Dir(intersectionPoint.X() - startGpPoint.X(), intersectionPoint.Y() - startGpPoint.Y(), intersectionPoint.Z() - startGpPoint.Z());
            // The first segment leaves the chord on the non-negative side about the plane axis.
            // The centre must then lie on the non-positive side, and the edge runs from the last
            // point to the start point along the circle.
            if (chordDir.AngleWithRef(firstDir, Settings.Plane.Axis().Direction()) >= 0.0)
            {
                if (chordDir.AngleWithRef(centerDir1, Settings.Plane.Axis().Direction()) <= 0.0)
                {
                    return new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(new Geom_Circle(new gp_Circ(new gp_Ax2(points[0], Settings.Plane.Axis().Direction()), Radius)), lastGpPoint, startGpPoint).Edge()).Curve();
                }
                if (chordDir.AngleWithRef(centerDir2, Settings.Plane.Axis().Direction()) <= 0.0)
                {
                    return new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(new Geom_Circle(new gp_Circ(new gp_Ax2(points[1], Settings.Plane.Axis().Direction()), Radius)), lastGpPoint, startGpPoint).Edge()).Curve();
                }
                return null;
            }
            // Mirror case: the first segment turns to the non-positive side, the centre must lie
            // on the non-negative side, and the edge runs from start to last.
            if (chordDir.AngleWithRef(firstDir, Settings.Plane.Axis().Direction()) <= 0.0)
            {
                if (chordDir.AngleWithRef(centerDir1, Settings.Plane.Axis().Direction()) >= 0.0)
                {
                    return new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(new Geom_Circle(new gp_Circ(new gp_Ax2(points[0], Settings.Plane.Axis().Direction()), Radius)), startGpPoint, lastGpPoint).Edge()).Curve();
                }
                if (chordDir.AngleWithRef(centerDir2, Settings.Plane.Axis().Direction()) >= 0.0)
                {
                    return new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(new Geom_Circle(new gp_Circ(new gp_Ax2(points[1], Settings.Plane.Axis().Direction()), Radius)), startGpPoint, lastGpPoint).Edge()).Curve();
                }
                return null;
            }
            return null;
        }

        /// <summary>
        /// Trims each curve's geometry to its adaptor range, rotates that trimmed curve by Angle
        /// radians about Settings.Plane's axis, and wraps it in a new adaptor over the trimmed
        /// range. The output list has the same order and count as the input.
        /// </summary>
        public List<GeomAdaptor_Curve> Rotate(List<GeomAdaptor_Curve> GeomAdaptorList, double Angle)
        {
            var profile = new List<GeomAdaptor_Curve>();
            GeomAdaptor_Curve geomAdaptor;
            foreach (var curve in GeomAdaptorList)
            {
                var first = curve.FirstParameter();
                var last = curve.LastParameter();
                var curveTrim = new Geom_TrimmedCurve(curve.Curve(), curve.FirstParameter(), curve.LastParameter());
                curveTrim.Rotate(Settings.Plane.Axis(), Angle);
                geomAdaptor = new GeomAdaptor_Curve(curveTrim, curveTrim.FirstParameter(), curveTrim.LastParameter());
                profile.Add(geomAdaptor);
            }
            return profile;
        }

        /// <summary>
        /// Convenience overload that runs the self-intersection check and discards the failure
        /// points.
        /// </summary>
        public bool SelfIntersection2D(List<GeomAdaptor_Curve> GeomAdaptorCurveList)
        {
            var FailurePoints = new List<gp_Pnt>();
            return SelfIntersection2D(GeomAdaptorCurveList, ref FailurePoints);
        }

        /// <summary>
        /// Flattens lines and arcs into the 2D SelfIntersection2D helper and reports whether it
        /// finds crossings or equal elements. With the XY plane the 2D coordinates are (X, Y); with
        /// ZX they are (Z, X). Other curve types, and drawing planes other than these two, add
        /// nothing. FailurePoints is always replaced with a new list, filled only when the method
        /// returns true.
        /// </summary>
        public bool SelfIntersection2D(List<GeomAdaptor_Curve> GeomAdaptorCurveList, ref List<gp_Pnt> FailurePoints)
        {
            var si = new ToolCollection.TCMath.Algorithms.SelfIntersection2D();

            foreach (var gpCurve in GeomAdaptorCurveList)
            {
                double tmpAngle = 0;
                if (Settings.DrawingPlane == CalculationSettings.DrawingPlaneOrientation.XY)
                {
                    if (gpCurve.GetCurveType() == GeomAbs_CurveType.GeomAbs_Line)
                    {
                        si.AddLine(gpCurve.Value(gpCurve.FirstParameter()).X(), gpCurve.Value(gpCurve.FirstParameter()).Y(), gpCurve.Value(gpCurve.LastParameter()).X(), gpCurve.Value(gpCurve.LastParameter()).Y());
                    }
                    else if (gpCurve.GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle)
                    {
                        gp_Circ arc = gpCurve.Circle();
                        gp_Pnt Start = gpCurve.Value(gpCurve.FirstParameter());
                        // A result above −1 means clockwise about +Z, so the arc's last point is
                        // taken as its start. The 2D arc handed over then always runs
                        // counter-clockwise.
                        if (GetCircleDirection(gpCurve, new gp_Vec(new gp_XYZ(0, 0, 1))) > -1)
                        {
                            Start = gpCurve.Value(gpCurve.LastParameter());
                        }
                        tmpAngle = new ToolCollection.TCMath.Algorithms.Trigonometry().GetAngle(Start.X(), Start.Y(), arc.Location().X(), arc.Location().Y());
                        // Subtracting FirstParameter and adding it back below sets the 2D start
                        // angle to the geometric start angle and the end angle to that plus the
                        // span. Example: a counter-clockwise arc with parameters [0, π/2] whose
                        // start sits at 30° about the centre is added from 30° to 120°.
                        tmpAngle -= gpCurve.FirstParameter();

                        si.AddArc(arc.Location().X(), arc.Location().Y(), arc.Radius(), tmpAngle + gpCurve.FirstParameter(), tmpAngle + gpCurve.LastParameter());
                    }
                }
                else if (Settings.DrawingPlane == CalculationSettings.DrawingPlaneOrientation.ZX)
                {
                    if (gpCurve.GetCurveType() == GeomAbs_CurveType.GeomAbs_Line)
                    {
                        si.AddLine(gpCurve.Value(gpCurve.FirstParameter()).Z(), gpCurve.Value(gpCurve.FirstParameter()).X(), gpCurve.Value(gpCurve.LastParameter()).Z(), gpCurve.Value(gpCurve.LastParameter()).X());
                    }
                    else if (gpCurve.GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle)
                    {
                        gp_Circ arc = gpCurve.Circle();
                        gp_Pnt Start = gpCurve.Value(gpCurve.FirstParameter());
                        // In the (Z, X) plane the counter-clockwise normal is +Y, because Z × X =
                        // Y, so +Y is used here in place of +Z.
                        if (GetCircleDirection(gpCurve, new gp_Vec(new gp_XYZ(0, 1, 0))) > -1)
                        {
                            Start = gpCurve.Value(gpCurve.LastParameter());
                        }
                        tmpAngle = new ToolCollection.TCMath.Algorithms.Trigonometry().GetAngle(Start.Z(), Start.X(), arc.Location().Z(), arc.Location().X());
                        tmpAngle -= gpCurve.FirstParameter();

                        si.AddArc(arc.Location().Z(), arc.Location().X(), arc.Radius(), tmpAngle + gpCurve.FirstParameter(), tmpAngle + gpCurve.LastParameter());
                    }
                }
            }
            si.MakeIntersection();

            FailurePoints = new List<gp_Pnt>();
            if (si.Intersects || si.EqualElements)
            {
                if (Settings.DrawingPlane == CalculationSettings.DrawingPlaneOrientation.XY)
                {
                    for (int i = 0; i < si.IntersectionsX.Count; i++)
                    {
                        FailurePoints.Add(new gp_Pnt(si.IntersectionsX[i], si.IntersectionsY[i], 0.0));
                    }
                }
                else if (Settings.DrawingPlane == CalculationSettings.DrawingPlaneOrientation.ZX)
                {
                    for (int i = 0; i < si.IntersectionsX.Count; i++)
                    {
                        // Maps the helper's 2D results back to 3D. The first 2D coordinate was Z
                        // and the second X, and Y is set to 0.
                        FailurePoints.Add(new gp_Pnt(si.IntersectionsY[i], 0.0, si.IntersectionsX[i]));
                    }
                }
            }

            if (si.Intersects || si.EqualElements)
                return true;

            return false;
        }

        /// <summary>
        /// Converts to core curves, lets SetDirectionTools orient the contour to the requested
        /// Direction, and unwraps each result through GaCurve.
        /// </summary>
        public List<GeomAdaptor_Curve> SetDirection(List<GeomAdaptor_Curve> GeomAdaptorList, gp_Pnt Point, Direction Direction)
        {
            return Geometry.Core.Tools.SetDirectionTools.SetDirection(GeomAdaptorList.ToICurve(), Direction)
                .Select(c => ((CurveBase)c).GaCurve).ToList();
        }

        public List<GeomAdaptor_Curve> SetFirstElementWithStartPoint(List<GeomAdaptor_Curve> GeomAdaptorList, gp_Pnt StartPoint)
        {
            var list = FindCurveToPoint(GeomAdaptorList, StartPoint);
            if (list.Count > 1)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    if (GeomAdaptorList[list[i]].Value(GeomAdaptorList[list[i]].LastParameter()).IsEqual(StartPoint, Settings.Tolerance))
                    {
                        list.RemoveAt(i);
                        // Stepping back after RemoveAt makes sure the entry that moved into
                        // position i is still checked.
                        i--;
                    }
                }
            }

            if (list.Count == 1)
            {
                var reorderedCurves = new List<GeomAdaptor_Curve>();
                // Curves before the one containing StartPoint are copied first. The rotation below
                // then moves them to the end.
                for (int i = 0; i < list[0]; i++)
                {
                    reorderedCurves.Add(GeomAdaptorList[i]);
                }
                var splitCurves = SplitCurve(GeomAdaptorList[list[0]], StartPoint);
                bool trimmed = false;
                reorderedCurves.Add(splitCurves[0]);
                // Two pieces mean StartPoint lay strictly inside the curve. The second piece, at
                // index list[0] + 1, is the one that starts there.
                if (splitCurves.Count > 1)
                {
                    reorderedCurves.Add(splitCurves[1]);
                    trimmed = true;
                }
                for (int i = list[0] + 1; i < GeomAdaptorList.Count; i++)
                {
                    reorderedCurves.Add(GeomAdaptorList[i]);
                }
                // When the curve was not split, StartPoint is one of its ends, and after the
                // filtering above it is expected to be the start, so index list[0] goes first.
                if (!trimmed)
                    reorderedCurves = SetFirstElementToIndex(reorderedCurves, list[0]);
                else
                    reorderedCurves = SetFirstElementToIndex(reorderedCurves, list[0] + 1);

                return reorderedCurves;
            }
            return GeomAdaptorList;
        }

        /// <summary>
        /// Rotates the list cyclically so that Index becomes the first element. Example: [a, b, c,
        /// d] with Index 2 gives [c, d, a, b]. An Index at or beyond Count returns the very same
        /// list instance rather than a copy.
        /// </summary>
        public List<GeomAdaptor_Curve> SetFirstElementToIndex(List<GeomAdaptor_Curve> GeomAdaptorList, int Index)
        {
            var list = new List<GeomAdaptor_Curve>();
            if (Index < GeomAdaptorList.Count)
            {
                for (int i = Index; i < GeomAdaptorList.Count; i++)
                {
                    list.Add(GeomAdaptorList[i]);
                }
                for (int i = 0; i < Index; i++)
                {
                    list.Add(GeomAdaptorList[i]);
                }
            }
            else
            {
                return GeomAdaptorList;
            }
            return list;
        }

        /// <summary>
        /// Splits successively at each point, passing the growing list back in each time. Since
        /// SplitCurves splits at most one piece per call, each point adds at most one curve.
        /// </summary>
        public List<GeomAdaptor_Curve> SplitCurve(GeomAdaptor_Curve Curve, List<gp_Pnt> Points)
        {
            var curves = new List<GeomAdaptor_Curve>();
            curves.Add(Curve);

            foreach (var point in Points)
            {
                curves = SplitCurves(curves, point);
            }

            return curves;
        }

        /// <summary>
        /// Works on a copy of the list. It splits the first curve onto which Point projects within
        /// tolerance at a parameter more than Settings.Tolerance from both ends, replacing it by
        /// two adaptors over the same geometry. Points at curve ends, or off every curve, leave the
        /// copy unchanged. The end check compares raw parameters, which are angles in radians on
        /// circles.
        /// </summary>
        public List<GeomAdaptor_Curve> SplitCurves(List<GeomAdaptor_Curve> Curves, gp_Pnt Point)
        {
            var returnCurves = new List<GeomAdaptor_Curve>(Curves);
            GeomAPI_ProjectPointOnCurve projectPointOnCurve;
            GeomAdaptor_Curve tmpCurve;
            bool finished = false;
            for (int i = 0; i < returnCurves.Count; i++)
            {
                projectPointOnCurve = new GeomAPI_ProjectPointOnCurve(Point, returnCurves[i].Curve(), returnCurves[i].FirstParameter(), returnCurves[i].LastParameter());
                if (projectPointOnCurve.NbPoints() > 0)
                {
                    for (int k = 1; k <= projectPointOnCurve.NbPoints(); k++)
                    {
                        if (projectPointOnCurve.Distance(k) < Settings.Tolerance &&
                            Math.Abs(projectPointOnCurve.Parameter(k) - returnCurves[i].FirstParameter()) > Settings.Tolerance &&
                            Math.Abs(projectPointOnCurve.Parameter(k) - returnCurves[i].LastParameter()) > Settings.Tolerance)
                        {
                            tmpCurve = returnCurves[i];
                            GeomAdaptor_Curve newCurve = new GeomAdaptor_Curve(tmpCurve.Curve(), tmpCurve.FirstParameter(), projectPointOnCurve.Parameter(k));
                            returnCurves[i] = newCurve;
                            newCurve = new GeomAdaptor_Curve(tmpCurve.Curve(), projectPointOnCurve.Parameter(k), tmpCurve.LastParameter());
                            returnCurves.Insert(i + 1, newCurve);
                            // Only one split is made per call. The break and the finished flag end
                            // both loops right after the insertion.
                            finished = true;
                            break;
                        }
                    }
                }
                projectPointOnCurve.Dispose();
                if (finished)
                    break;
            }
            return returnCurves;
        }

        /// <summary>
        /// Splits one curve at Point when Point projects onto it within tolerance. An interior
        /// parameter gives two pieces over the same geometry, and a parameter within tolerance of
        /// either end gives back the curve itself. With no projection at all the curve itself is
        /// returned. If projections exist but none lies within tolerance, the returned list is
        /// empty.
        /// </summary>
        public List<GeomAdaptor_Curve> SplitCurve(GeomAdaptor_Curve Curve, gp_Pnt Point)
        {
            var returnValue = new List<GeomAdaptor_Curve>();
            var projectPointOnCurve = new GeomAPI_ProjectPointOnCurve(Point, Curve.Curve(), Curve.FirstParameter(), Curve.LastParameter());
            if (projectPointOnCurve.NbPoints() > 0)
            {
                for (int k = 1; k <= projectPointOnCurve.NbPoints(); k++)
                {
                    if (projectPointOnCurve.Distance(k) < Settings.Tolerance)
                    {
                        if (Math.Abs(projectPointOnCurve.Parameter(k) - Curve.FirstParameter()) > Settings.Tolerance &&
                            Math.Abs(projectPointOnCurve.Parameter(k) - Curve.LastParameter()) > Settings.Tolerance)
                        {
                            GeomAdaptor_Curve newCurve = new GeomAdaptor_Curve(Curve.Curve(), Curve.FirstParameter(), projectPointOnCurve.Parameter(k));
                            returnValue.Add(newCurve);
                            newCurve = new GeomAdaptor_Curve(Curve.Curve(), projectPointOnCurve.Parameter(k), Curve.LastParameter());
                            returnValue.Add(newCurve);
                        }
                        else
                        {
                            returnValue.Add(Curve);
                        }
                        // Only the first projection within tolerance is used.
                        break;
                    }
                }
                projectPointOnCurve.Dispose();
            }
            else
            {
                returnValue.Add(Curve);
            }

            return returnValue;
        }

        #region Copy

        /// <summary>
        /// Builds an edge over the curve's range, copies it with BRepBuilderAPI_Copy, and converts
        /// the copy back to adaptors. It returns the first adaptor from that conversion.
        /// </summary>
        public GeomAdaptor_Curve Copy(GeomAdaptor_Curve Curve)
        {
            return Tools.CurveConverter.ShapeToGeomAdaptorCurves(new BRepBuilderAPI_Copy(new BRepBuilderAPI_MakeEdge(Curve.Curve(), Curve.FirstParameter(), Curve.LastParameter()).Edge()).Shape())[0];
        }

        #endregion Copy

        #region Splitting

        /// <summary>
        /// Convenience overload that samples by tangent angle alone and discards the tangents and
        /// edges.
        /// </summary>
        public List<gp_Pnt> SplitCurveToPoints_Angle(GeomAdaptor_Curve curve, double maximalAngleVariation)
        {
            var tangents = new List<gp_Vec>();
            var splitedShapes = new List<TopoDS_Shape>();
            return SplitCurveToPoints_Angle(curve, maximalAngleVariation, ref tangents, ref splitedShapes);
        }

        /// <summary>
        /// Samples the curve so that the tangent turns at most maximalAngleVariation between
        /// neighbours. tangents is replaced with a new list that lines up with the returned points.
        /// splitedShapes is appended to rather than replaced, and receives one edge per pair of
        /// neighbouring samples, so n points add n − 1 edges.
        /// </summary>
        public List<gp_Pnt> SplitCurveToPoints_Angle(GeomAdaptor_Curve curve, double maximalAngleVariation, ref List<gp_Vec> tangents, ref List<TopoDS_Shape> splitedShapes)
        {
            var returnValue = new List<gp_Pnt>();
            tangents = new List<gp_Vec>();
            var point = new gp_Pnt();
            var tangent = new gp_Vec();

            // The angle limits the tangent turn between neighbouring points; the chord deflection
            // is left unbounded.
            var GCPnts_TangentialDeflection = new GCPnts_TangentialDeflection(curve, curve.FirstParameter(), curve.LastParameter(), maximalAngleVariation, double.MaxValue);

            for (int i = 1; i <= GCPnts_TangentialDeflection.NbPoints(); i++)
            {
                curve.D1(GCPnts_TangentialDeflection.Parameter(i), ref point, ref tangent);
                // Copies are stored because the same point and tangent variables are passed to D1
                // on every pass.
                returnValue.Add(point.MakeCopy());
                tangents.Add(tangent.MakeCopy());

                if (i > 1)
                    splitedShapes.Add(new BRepBuilderAPI_MakeEdge(curve.Curve(), GCPnts_TangentialDeflection.Parameter(i - 1), GCPnts_TangentialDeflection.Parameter(i)).Shape());
            }

            return returnValue;
        }

        /// <summary>
        /// Convenience overload that combines the deflection and angle limits and discards the
        /// tangents and edges.
        /// </summary>
        public List<gp_Pnt> SplitCurveToPoints_DeflectionAngle(GeomAdaptor_Curve curve, double maximalDeflection, double maximalAngleVariation)
        {
            var tangents = new List<gp_Vec>();
            var splitedShapes = new List<TopoDS_Shape>();
            return SplitCurveToPoints_DeflectionAngle(curve, maximalDeflection, maximalAngleVariation, ref tangents, ref splitedShapes);
        }

        /// <summary>
        /// Merges an angle-based sampling (chord deflection 1.0) with a uniform-deflection
        /// sampling. The finer of the two serves as the base. Where more than one parameter of the
        /// other falls before a base parameter, evenly spaced extra parameters are inserted into
        /// that base interval. Example: base [0, 0.5, 1, 1.5, 4] and other [0, 2, 3, 4] count 2 and
        /// 3 before 4, so 2.75 is inserted, giving [0, 0.5, 1, 1.5, 2.75, 4].
        /// </summary>
        public List<gp_Pnt> SplitCurveToPoints_DeflectionAngle(GeomAdaptor_Curve curve, double maximalDeflection, double maximalAngleVariation, ref List<gp_Vec> tangents, ref List<TopoDS_Shape> splitedShapes)
        {
            tangents = new List<gp_Vec>();
            var point = new gp_Pnt();
            var tangent = new gp_Vec();
            var returnValue = new List<gp_Pnt>();
            var parameters = new List<double>();
            var c3d = curve;

            var GCPnts_TangentialDeflection = new GCPnts_TangentialDeflection(c3d, curve.FirstParameter(), curve.LastParameter(),
                maximalAngleVariation, 1.0);

            // Uniform-deflection sampling keeps the chord sagitta within maximalDeflection over
            // the curve's own range.
            var GCPnts_UniformDeflection = new GCPnts_UniformDeflection(c3d, maximalDeflection, curve.FirstParameter(), curve.LastParameter());

            parameters.Add(GCPnts_TangentialDeflection.Parameter(1));
            // 1-based index into the other sampling, starting at its second parameter because the
            // first parameter is shared. It only moves forward, so each parameter of the other
            // list is counted at most once.
            int posAngle = 2;
            int countDouble2 = 0;

            // Either sampling with more than 20000 points gives an empty result. At that point
            // tangents is empty and splitedShapes is left as it was.
            if (GCPnts_TangentialDeflection.NbPoints() > 20000 || GCPnts_UniformDeflection.NbPoints() > 20000)
                return returnValue;

            if (GCPnts_TangentialDeflection.NbPoints() > GCPnts_UniformDeflection.NbPoints())
            {
                for (int i = 2; i <= GCPnts_TangentialDeflection.NbPoints(); i++)
                {
                    // The other list's last parameter is never counted, because the condition
                    // stops one short of NbPoints.
                    while (posAngle + countDouble2 < GCPnts_UniformDeflection.NbPoints()
                        && GCPnts_TangentialDeflection.Parameter(i) > GCPnts_UniformDeflection.Parameter(posAngle + countDouble2))
                    {
                        countDouble2++;
                    }

                    // countDouble2 parameters of the other sampling fell inside this base
                    // interval, so it is cut into countDouble2 equal parts by adding countDouble2
                    // − 1 parameters.
                    if (countDouble2 > 1)
                    {
                        double dist = GCPnts_TangentialDeflection.Parameter(i) - GCPnts_TangentialDeflection.Parameter(i - 1);
                        for (int j = 1; j < countDouble2; j++)
                        {
                            parameters.Add(GCPnts_TangentialDeflection.Parameter(i - 1) + dist / countDouble2 * j);
                        }
                    }

                    parameters.Add(GCPnts_TangentialDeflection.Parameter(i));
                    posAngle += countDouble2;
                    countDouble2 = 0;
                }
            }
            else
            {
                for (int i = 2; i <= GCPnts_UniformDeflection.NbPoints(); i++)
                {
                    while (posAngle + countDouble2 < GCPnts_TangentialDeflection.NbPoints()
                        && GCPnts_UniformDeflection.Parameter(i) > GCPnts_TangentialDeflection.Parameter(posAngle + countDouble2))
                    {
                        countDouble2++;
                    }

                    if (countDouble2 > 1)
                    {
                        double dist = GCPnts_UniformDeflection.Parameter(i) - GCPnts_UniformDeflection.Parameter(i - 1);
                        for (int j = 1; j < countDouble2; j++)
                        {
                            parameters.Add(GCPnts_UniformDeflection.Parameter(i - 1) + dist / countDouble2 * j);
                        }
                    }

                    parameters.Add(GCPnts_UniformDeflection.Parameter(i));
                    posAngle += countDouble2;
                    countDouble2 = 0;
                }
            }
            // Evaluates every merged parameter once, for the returned points, the aligned
            // tangents, and the edges appended between neighbours.
            for (int i = 0; i < parameters.Count; i++)
            {
                curve.D1(parameters[i], ref point, ref tangent);
                returnValue.Add(point.MakeCopy());
                tangents.Add(tangent.MakeCopy());

                if (i > 0)
                    splitedShapes.Add(new BRepBuilderAPI_MakeEdge(curve.Curve(), parameters[i - 1], parameters[i]).Shape());
            }

            return returnValue;
        }

        /// <summary>
        /// Convenience overload that combines the deflection and length limits and discards the
        /// tangents and edges.
        /// </summary>
        public List<gp_Pnt> SplitCurveToPoints_DeflectionLength(GeomAdaptor_Curve curve, double maximalDeflection, double maximalLength)
        {
            var tangents = new List<gp_Vec>();
            var splitedShapes = new List<TopoDS_Shape>();
            return SplitCurveToPoints_DeflectionLength(curve, maximalDeflection, maximalLength, ref tangents, ref splitedShapes);
        }

        /// <summary>
        /// Same merge as SplitCurveToPoints_DeflectionAngle, with arc-length spacing of at most
        /// maximalLength in place of the angle sampling, and with no limit on the point count.
        /// tangents is replaced, and splitedShapes receives one appended edge per pair of
        /// neighbouring parameters.
        /// </summary>
        public List<gp_Pnt> SplitCurveToPoints_DeflectionLength(GeomAdaptor_Curve curve, double maximalDeflection, double maximalLength, ref List<gp_Vec> tangents, ref List<TopoDS_Shape> splitedShapes)
        {
            tangents = new List<gp_Vec>();
            var point = new gp_Pnt();
            var tangent = new gp_Vec();
            var returnValue = new List<gp_Pnt>();
            var parameters = new List<double>();
            var c3d = curve;

            // GCPnts_UniformAbscissa spaces points by the given arc length along the curve over
            // the stated range.
            var GCPnts_UniformAbscissa = new GCPnts_UniformAbscissa(c3d, maximalLength, curve.FirstParameter(), curve.LastParameter());

            var GCPnts_UniformDeflection = new GCPnts_UniformDeflection(c3d, maximalDeflection, curve.FirstParameter(), curve.LastParameter());

            parameters.Add(GCPnts_UniformAbscissa.Parameter(1));
            int posAngle = 2;
            int countDouble2 = 0;
            if (GCPnts_UniformAbscissa.NbPoints() > GCPnts_UniformDeflection.NbPoints())
            {
                for (int i = 2; i <= GCPnts_UniformAbscissa.NbPoints(); i++)
                {
                    while (posAngle + countDouble2 < GCPnts_UniformDeflection.NbPoints()
                        && GCPnts_UniformAbscissa.Parameter(i) > GCPnts_UniformDeflection.Parameter(posAngle + countDouble2))
                    {
                        countDouble2++;
                    }

                    if (countDouble2 > 1)
                    {
                        double dist = GCPnts_UniformAbscissa.Parameter(i) - GCPnts_UniformAbscissa.Parameter(i - 1);
                        for (int j = 1; j < countDouble2; j++)
                        {
                            parameters.Add(GCPnts_UniformAbscissa.Parameter(i - 1) + dist / countDouble2 * j);
                        }
                    }

                    parameters.Add(GCPnts_UniformAbscissa.Parameter(i));
                    posAngle += countDouble2;
                    countDouble2 = 0;
                }
            }
            else
            {
                for (int i = 2; i <= GCPnts_UniformDeflection.NbPoints(); i++)
                {
                    while (posAngle + countDouble2 < GCPnts_UniformAbscissa.NbPoints()
                        && GCPnts_UniformDeflection.Parameter(i) > GCPnts_UniformAbscissa.Parameter(posAngle + countDouble2))
                    {
                        countDouble2++;
                    }

                    if (countDouble2 > 1)
                    {
                        double dist = GCPnts_UniformDeflection.Parameter(i) - GCPnts_UniformDeflection.Parameter(i - 1);
                        for (int j = 1; j < countDouble2; j++)
                        {
                            parameters.Add(GCPnts_UniformDeflection.Parameter(i - 1) + dist / countDouble2 * j);
                        }
                    }

                    parameters.Add(GCPnts_UniformDeflection.Parameter(i));
                    posAngle += countDouble2;
                    countDouble2 = 0;
                }
            }

            // Points, tangents and appended edges come from the merged parameter list, in the same
            // way as in the angle variant.
            for (int i = 0; i < parameters.Count; i++)
            {
                curve.D1(parameters[i], ref point, ref tangent);
                returnValue.Add(point.MakeCopy());
                tangents.Add(tangent.MakeCopy());

                if (i > 0)
                    splitedShapes.Add(new BRepBuilderAPI_MakeEdge(curve.Curve(), parameters[i - 1], parameters[i]).Shape());
            }

            return returnValue;
        }

        /// <summary>
        /// Samples at uniform arc-length spacing maximalLength. tangents is replaced, and
        /// splitedShapes receives one appended edge between each pair of neighbouring samples.
        /// </summary>
        public List<gp_Pnt> SplitCurveToPoints_Length(GeomAdaptor_Curve curve, double maximalLength, ref List<gp_Vec> tangents, ref List<TopoDS_Shape> splitedShapes)
        {
            var returnValue = new List<gp_Pnt>();
            tangents = new List<gp_Vec>();
            var point = new gp_Pnt();
            var tangent = new gp_Vec();

            var GCPnts_UniformAbscissa = new GCPnts_UniformAbscissa(curve, maximalLength, curve.FirstParameter(), curve.LastParameter());

            for (int i = 1; i <= GCPnts_UniformAbscissa.NbPoints(); i++)
            {
                curve.D1(GCPnts_UniformAbscissa.Parameter(i), ref point, ref tangent);
                returnValue.Add(point.MakeCopy());
                tangents.Add(tangent.MakeCopy());

                if (i > 1)
                    splitedShapes.Add(new BRepBuilderAPI_MakeEdge(curve.Curve(), GCPnts_UniformAbscissa.Parameter(i - 1), GCPnts_UniformAbscissa.Parameter(i)).Shape());
            }

            return returnValue;
        }

        /// <summary>
        /// Samples nbPoints points evenly spaced by arc length. Unlike the other sampling methods,
        /// this one also replaces splitedShapes, so the caller's list ends up holding only this
        /// curve's edges.
        /// </summary>
        public List<gp_Pnt> SplitCurveToPoints_NbPoints(GeomAdaptor_Curve curve, int nbPoints, ref List<gp_Vec> tangents, ref List<TopoDS_Shape> splitedShapes)
        {
            var returnValue = new List<gp_Pnt>();
            tangents = new List<gp_Vec>();
            splitedShapes = new List<TopoDS_Shape>();
            var point = new gp_Pnt();
            var tangent = new gp_Vec();

            var GCPnts_UniformAbscissa = new GCPnts_UniformAbscissa(curve, nbPoints, curve.FirstParameter(), curve.LastParameter());

            for (int i = 1; i <= GCPnts_UniformAbscissa.NbPoints(); i++)
            {
                curve.D1(GCPnts_UniformAbscissa.Parameter(i), ref point, ref tangent);
                returnValue.Add(point.MakeCopy());
                tangents.Add(tangent.MakeCopy());

                if (i > 1)
                    splitedShapes.Add(new BRepBuilderAPI_MakeEdge(curve.Curve(), GCPnts_UniformAbscissa.Parameter(i - 1), GCPnts_UniformAbscissa.Parameter(i)).Shape());
            }

            return returnValue;
        }

        #endregion Splitting

        #endregion Public

        #region Intersection

        /// <summary>
        /// Trims two crossing curves back to their single intersection. Curve1 keeps its part from
        /// its start to the crossing, and Curve2 its part from the crossing to its end, both
        /// rebuilt as edges. Without an intersection both curves come back unchanged. With two or
        /// more intersections the result is empty.
        /// </summary>
        public List<GeomAdaptor_Curve> TrimmAtIntersection(GeomAdaptor_Curve Curve1, GeomAdaptor_Curve Curve2)
        {
            var returnValue = new List<GeomAdaptor_Curve>();

            var intersection = new Tools.Intersection(Curve1, Curve2);
            var intersectionPoints = intersection.IntersectionPoints;
            var parameter1 = intersection.Parameter1;
            var parameter2 = intersection.Parameter2;

            if (intersectionPoints.Count == 0)
            {
                returnValue.Add(Curve1);
                returnValue.Add(Curve2);
            }
            else if (intersectionPoints.Count == 1)
            {
                returnValue.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(Curve1.Curve(), Curve1.FirstParameter(), parameter1[0]).Edge()).Curve());
                returnValue.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(Curve2.Curve(), parameter2[0], Curve2.LastParameter()).Edge()).Curve());
            }

            return returnValue;
        }

        #endregion

        /// <summary>
        /// Builds one straight line per pair of neighbouring points and skips pairs closer than
        /// 1e-7, so n points give at most n − 1 lines. Fewer than two points give an empty list.
        /// </summary>
        public List<GeomAdaptor_Curve> ConvertPointsToLines(List<gp_Pnt> Points)
        {
            var curves = new List<GeomAdaptor_Curve>();
            for (int i = 0; i < Points.Count - 1; i++)
            {
                if (!Points[i].IsEqual(Points[i + 1], 1e-7))
                {
                    curves.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(Points[i], Points[i + 1]).Edge()).Curve());
                }
            }

            return curves;
        }

        /// <summary>
        /// Returns the greatest distance from the origin among the start points that OORStartPoints
        /// finds and the end point of every curve. It stays 0 when neither list contributes a
        /// point.
        /// </summary>
        public double GetMaximumOORRadius(List<GeomAdaptor_Curve> Curves)
        {
            double returnValue = 0.0;
            double checkValue = 0.0;
            var nullPointXY = new gp_Pnt(0, 0, 0);

            var starts = new Tools.OORStartPoints(Curves);
            starts.FindStartPoints();
            foreach (var point in starts.StartPoints)
            {
                checkValue = point.Distance(nullPointXY);
                if (checkValue > returnValue)
                    returnValue = checkValue;
            }

            foreach (var curve in Curves)
            {
                checkValue = curve.Value(curve.LastParameter()).Distance(nullPointXY);
                if (checkValue > returnValue)
                    returnValue = checkValue;
            }

            return returnValue;
        }

        /// <summary>
        /// Removes curves shorter than Settings.Tolerance according to GetElementLength, in place.
        /// Curve types for which that method returns 0 are removed as well.
        /// </summary>
        public void DeleteElementsWithLengthZero(List<GeomAdaptor_Curve> Curves)
        {
            for (int i = 0; i < Curves.Count; i++)
            {
                if (GetElementLength(Curves[i]) < Settings.Tolerance)
                {
                    Curves.RemoveAt(i);
                    // Stepping back after RemoveAt makes sure the entry that moved into position i
                    // is still checked.
                    i--;
                }
            }
        }

        /// <summary>
        /// Same removal, also dropping circles whose radius is below tolerance. It removes the
        /// matching entry of Doubles at the same index, so both lists must line up index by index
        /// and Doubles must be at least as long as Curves.
        /// </summary>
        public void DeleteElementsWithLengthZero(List<GeomAdaptor_Curve> Curves, List<int> Doubles)
        {
            for (int i = 0; i < Curves.Count; i++)
            {
                if (GetElementLength(Curves[i]) < Settings.Tolerance
                    || (Curves[i].GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle && Curves[i].Circle().Radius() < Settings.Tolerance))
                {
                    Curves.RemoveAt(i);
                    Doubles.RemoveAt(i);
                    i--;
                }
            }
        }

        public List<GeomAdaptor_Curve> MakeClosedProfile(List<GeomAdaptor_Curve> Profile)
        {
            var addedCurves = new List<GeomAdaptor_Curve>();
            return MakeClosedProfile(Profile, out addedCurves);
        }

        /// <summary>
        /// Closes an open profile by three lines through Y = −200 and prepends them to Profile in
        /// place. The returned list is Profile itself. addedCurves ends up holding the three
        /// reversed closing lines as they now sit at the front. Example: a profile from (0, 5) to
        /// (10, 3) gains (10, 3)→(10, −200)→(0, −200)→(0, 5) in front. An empty profile is returned
        /// unchanged.
        /// </summary>
        public List<GeomAdaptor_Curve> MakeClosedProfile(List<GeomAdaptor_Curve> Profile, out List<GeomAdaptor_Curve> addedCurves)
        {
            addedCurves = new List<GeomAdaptor_Curve>();
            if (Profile.Count > 0)
            {
                var StartPoint = Profile[0].Value(Profile[0].FirstParameter());
                var EndPoint = Profile[Profile.Count - 1].Value(Profile[Profile.Count - 1].LastParameter());
                // A fixed Y level for the closing line. X and Z of the two ends are kept and only
                // Y is replaced.
                double Depth = -200;

                var Point1 = StartPoint.MakeCopy();
                Point1.SetY(Depth);
                var Point2 = EndPoint.MakeCopy();
                Point2.SetY(Depth);

                GeomAdaptor_Curve Curve;
                Curve = new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(Point2, EndPoint).Edge()).Curve();
                addedCurves.Add(Curve);
                Curve = new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(Point1, Point2).Edge()).Curve();
                addedCurves.Add(Curve);
                Curve = new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(StartPoint, Point1).Edge()).Curve();
                addedCurves.Add(Curve);

                // The three closing lines run end → below end → below start → start. Whichever
                // way the profile runs, each one is reversed and they are prepended so that the
                // loop stays continuous.
                for (int i = addedCurves.Count - 1; i >= 0; i--)
                {
                    Profile.Insert(0, addedCurves[i].ChangeDirection());
                }

                // addedCurves is replaced by a new list of the three prepended curves, so it
                // matches the direction of the curves actually in Profile.
                addedCurves = Profile.GetRange(0, 3);
            }

            return Profile;
        }

        /// <summary>
        /// Makes a copy of the contour start where it crosses the X axis on the chosen side, with X
        /// ≥ 0 or X &lt; 0. The last qualifying crossing in the returned order is used. If no curve
        /// already starts there, the single curve containing it is split and the list is rotated so
        /// the second piece comes first. With no qualifying crossing the copy comes back unchanged.
        /// </summary>
        public List<GeomAdaptor_Curve> SplitAtXAxis(List<GeomAdaptor_Curve> Curves, bool PositiveX)
        {
            List<GeomAdaptor_Curve> returnCurves = new List<GeomAdaptor_Curve>(Curves);

            // An unbounded line through the origin along +X, so each intersection parameter equals
            // the X coordinate of the crossing.
            Geom_Line line = new Geom_Line(new gp_Pnt(), new gp_Dir(1, 0, 0));
            List<gp_Pnt> tmpPoints = new List<gp_Pnt>();
            List<double> Parameter = GetParametersForCurveIntersectionsWithContour(new GeomAdaptor.GeomAdaptor_Curve(line), returnCurves, out tmpPoints);

            gp_Pnt point = null;
            for (int k = 0; k < Parameter.Count; k++)
            {
                if ((PositiveX && line.Value(Parameter[k]).X() >= 0) || (!PositiveX && line.Value(Parameter[k]).X() < 0))
                {
                    point = line.Value(Parameter[k]);
                }
            }

            if (point != null)
            {
                int counter = 0;
                bool isStartPoint = false;
                // At most two passes. After a split and rotation, the second pass finds that the
                // new first curve starts at the point and stops. If the point touches no curve, or
                // several, both passes change nothing.
                do
                {
                    foreach (var curve in returnCurves)
                    {
                        if (curve.Value(curve.FirstParameter()).IsEqual(point, Settings.Tolerance))
                        {
                            isStartPoint = true;
                            break;
                        }
                    }

                    if (!isStartPoint)
                    {
                        // Only a point that lies on exactly one curve is split. A point shared by
                        // two curves is a common vertex, where one of them already starts.
                        List<int> Element = FindCurveToPoint(returnCurves, point);
                        if (Element.Count == 1)
                        {
                            List<GeomAdaptor_Curve> SplittedCurves = SplitCurve(returnCurves[Element[0]], point);
                            if (SplittedCurves.Count == 2)
                            {
                                returnCurves[Element[0]] = SplittedCurves[0];
                                returnCurves.Insert(Element[0] + 1, SplittedCurves[1]);
                                returnCurves = SetFirstElementToIndex(returnCurves, Element[0] + 1);
                            }
                        }
                    }
                    counter++;
                } while (counter < 2 && !isStartPoint);
            }

            return returnCurves;
        }

        /// <summary>
        /// Classifies a profile by the Y component of each curve's start tangent, and for arcs also
        /// by the end tangent. The first non-Straight curve sets the course, and a later curve with
        /// the opposite sign turns it into Both and ends the loop. Example: a rising line followed
        /// by a falling arc gives Both. An empty contour gives Straight.
        /// </summary>
        public ContourCourse GetProfileCourse(List<GeomAdaptor_Curve> Contour)
        {
            var curveCourse = ContourCourse.Straight;

            ContourCourse curveCourseTmp;
            var pnt = new gp_Pnt();
            var vec = new gp_Vec();
            foreach (GeomAdaptor_Curve curve in Contour)
            {
                curve.D1(curve.FirstParameter(), ref pnt, ref vec);
                if (vec.Y() < -Settings.Tolerance)
                    curveCourseTmp = ContourCourse.Falling;
                else if (vec.Y() > Settings.Tolerance)
                    curveCourseTmp = ContourCourse.Rising;
                else
                    curveCourseTmp = ContourCourse.Straight;

                var type = curve.GetCurveType();
                switch (type)
                {
                    case GeomAbs_CurveType.GeomAbs_Line:
                        break;

                    // An arc can turn from rising to falling along its length, so its end tangent
                    // is checked as well. A start that was Straight takes the end's sign.
                    case GeomAbs_CurveType.GeomAbs_Circle:
                        curve.D1(curve.LastParameter(), ref pnt, ref vec);

                        if (curveCourseTmp == ContourCourse.Straight)
                        {
                            if (vec.Y() < -Settings.Tolerance)
                                curveCourseTmp = ContourCourse.Falling;
                            else if (vec.Y() > Settings.Tolerance)
                                curveCourseTmp = ContourCourse.Rising;
                        }
                        else if (curveCourseTmp == ContourCourse.Rising && vec.Y() < -Settings.Tolerance)
                            curveCourseTmp = ContourCourse.Both;
                        else if (curveCourseTmp == ContourCourse.Falling && vec.Y() > Settings.Tolerance)
                            curveCourseTmp = ContourCourse.Both;
                        break;
                }
                // Straight curves never override a course already found. Only a differing
                // non-Straight course promotes the result to Both.
                if (curveCourse == ContourCourse.Straight)
                    curveCourse = curveCourseTmp;
                if (curveCourseTmp != curveCourse && curveCourseTmp != ContourCourse.Straight)
                    curveCourse = ContourCourse.Both;

                if (curveCourse == ContourCourse.Both)
                    break;
            }
            return curveCourse;
        }

        /// <summary>
        /// Delegates to the core extrema search with the X selector over the whole contour. The Y
        /// and single-curve overloads below work the same way.
        /// </summary>
        public Geometry.Core.Classes.Extrema.ExtremumCollection GetXMaxMinPoint(List<GeomAdaptor_Curve> curves)
        {
            return curves.ToICurve().GetExtrema(Geometry.Core.Data.ExtremumSelectorStore.XSelector);
        }

        public Geometry.Core.Classes.Extrema.ExtremumCollection GetXMaxMinPoint(GeomAdaptor_Curve curve)
        {
            return Geometry.Core.Tools.CurveFactory.CreateCurve(curve).GetExtrema(Geometry.Core.Data.ExtremumSelectorStore.XSelector);
        }

        public Geometry.Core.Classes.Extrema.ExtremumCollection GetYMaxMinPoint(List<GeomAdaptor_Curve> curves)
        {
            return curves.ToICurve().GetExtrema(Geometry.Core.Data.ExtremumSelectorStore.YSelector);
        }

        public Geometry.Core.Classes.Extrema.ExtremumCollection GetYMaxMinPoint(GeomAdaptor_Curve curve)
        {
            return Geometry.Core.Tools.CurveFactory.CreateCurve(curve).GetExtrema(Geometry.Core.Data.ExtremumSelectorStore.YSelector);
        }

        /// <summary>
        /// Returns the OCCT point of the core extremum with the smallest X. The three methods below
        /// return the other X or Y extremes in the same way.
        /// </summary>
        public gp_Pnt GetXMinimum(List<GeomAdaptor_Curve> curves)
        {
            return ((Geometry.Core.Classes.Point)curves.ToICurve().GetExtrema(Geometry.Core.Data.ExtremumSelectorStore.XSelector).Minimum).GpPoint;
        }

        public gp_Pnt GetXMaximum(List<GeomAdaptor_Curve> curves)
        {
            return ((Geometry.Core.Classes.Point)curves.ToICurve().GetExtrema(Geometry.Core.Data.ExtremumSelectorStore.XSelector).Maximum).GpPoint;
        }

        public gp_Pnt GetYMinimum(List<GeomAdaptor_Curve> curves)
        {
            return ((Geometry.Core.Classes.Point)curves.ToICurve().GetExtrema(Geometry.Core.Data.ExtremumSelectorStore.YSelector).Minimum).GpPoint;
        }

        public gp_Pnt GetYMaximum(List<GeomAdaptor_Curve> curves)
        {
            return ((Geometry.Core.Classes.Point)curves.ToICurve().GetExtrema(Geometry.Core.Data.ExtremumSelectorStore.YSelector).Maximum).GpPoint;
        }

        /// <summary>
        /// Width is the absolute X distance between the X-maximum and X-minimum points. Example:
        /// minimum X −3 and maximum X 7 give 10.
        /// </summary>
        public double GetWidth(List<GeomAdaptor_Curve> curves)
        {
            var minMax = curves.ToICurve().GetExtrema(Geometry.Core.Data.ExtremumSelectorStore.XSelector);
            return Math.Abs(minMax.Maximum.X - minMax.Minimum.X);
        }

        #region Join

        /// <summary>
        /// Merges neighbours of the same type that touch within 1e-8 and returns a new list,
        /// leaving the input list untouched. Lines merge when their directions differ by less than
        /// 1e-4 radians. Arcs merge when their centres and radii agree within 1e-8. The step back
        /// after a merge compares the merged curve with its new neighbour, so a chain of collinear
        /// pieces collapses into one line.
        /// </summary>
        public List<GeomAdaptor_Curve> JoinCurves(List<GeomAdaptor_Curve> Curves)
        {
            var curves = new List<GeomAdaptor_Curve>(Curves);

            var pnt = new gp_Pnt();
            var v1 = new gp_Vec();
            var v2 = new gp_Vec();

            for (int i = 0; i < curves.Count - 1; i++)
            {
                if (curves[i].GetCurveType() == curves[i + 1].GetCurveType()
                    && curves[i].Value(curves[i].LastParameter()).IsEqual(
                        curves[i + 1].Value(curves[i + 1].FirstParameter()), 1e-8))
                {
                    var type = curves[i].GetCurveType();
                    switch (type)
                    {
                        case GeomAbs_CurveType.GeomAbs_Line:
                            curves[i].D1(curves[i].FirstParameter(), ref pnt, ref v1);
                            curves[i + 1].D1(curves[i + 1].FirstParameter(), ref pnt, ref v2);
                            // Angle returns a value in [0, π], so opposite directions give π and
                            // are not merged.
                            if (Math.Abs(v1.Angle(v2)) < 0.0001)
                            {
                                // The merged line runs from the first line's start to the second
                                // line's end.
                                var edge = new BRepBuilderAPI_MakeEdge(curves[i].Value(curves[i].FirstParameter()), curves[i + 1].Value(curves[i + 1].LastParameter())).Edge();
                                curves[i] = new BRepAdaptor_Curve(edge).Curve();
                                curves.RemoveAt(i + 1);
                                --i;
                            }
                            break;

                        case GeomAbs_CurveType.GeomAbs_Circle:
                            if (curves[i].Circle().Location().IsEqual(curves[i + 1].Circle().Location(), 1e-8)
                                && Math.Abs(curves[i].Circle().Radius() - curves[i + 1].Circle().Radius()) < 1e-8)
                            {
                                // The merged arc is built on the first arc's circle, from its
                                // start point to the second arc's end point.
                                var newEdge = new BRepBuilderAPI_MakeEdge(curves[i].Curve(), curves[i].Value(curves[i].FirstParameter()), curves[i + 1].Value(curves[i + 1].LastParameter())).Edge();
                                curves[i] = new BRepAdaptor_Curve(newEdge).Curve();
                                curves.RemoveAt(i + 1);
                                --i;
                            }
                            break;
                    }
                }
            }
            return curves;
        }

        /// <summary>
        /// Applies only to two BSplines whose touching ends lie within tolerance of each other and
        /// whose tangents differ by more than tolerance but less than the fixed limit. Both end
        /// tangents are then replaced by their average, and the end points stay where they are.
        /// Example: tangents (2, 0, 0) and (2, 0.002, 0) both become (2, 0.001, 0). The underlying
        /// BSpline geometries are changed in place, so every adaptor that shares them sees the
        /// change.
        /// </summary>
        public void SmoothSplineTransition(ref GeomAdaptor_Curve spline1, ref GeomAdaptor_Curve spline2)
        {
            if (spline1 != null && spline2 != null
                && spline1.GetCurveType() == GeomAbs_CurveType.GeomAbs_BSplineCurve
                && spline2.GetCurveType() == GeomAbs_CurveType.GeomAbs_BSplineCurve
                && spline1.Value(spline1.LastParameter()).Distance(spline2.Value(spline2.FirstParameter()))
                    < Settings.Tolerance)
            {
                var pointEndS1 = new gp_Pnt();
                var tangentEndS1 = new gp_Vec();
                spline1.D1(spline1.LastParameter(), ref pointEndS1, ref tangentEndS1);

                var pointStartS2 = new gp_Pnt();
                var tangentStartS2 = new gp_Vec();
                spline2.D1(spline2.FirstParameter(), ref pointStartS2, ref tangentStartS2);

                // Unsigned angle in [0, π] between the two end tangents.
                double cornerAngle = tangentEndS1.Angle(tangentStartS2);
                if (cornerAngle > Settings.Tolerance
                    && cornerAngle < 0.0008726646259971648)
                {
                    var tangent = new gp_Vec((tangentEndS1.X() + tangentStartS2.X()) / 2, (tangentEndS1.Y() + tangentStartS2.Y()) / 2, (tangentEndS1.Z() + tangentStartS2.Z()) / 2);

                    int outInt = 0;
                    // Each spline passes its own point back in, so only the tangent changes at
                    // that end. The integer receives the library's status code.
                    spline1.BSpline().MovePointAndTangent(spline1.LastParameter(), pointEndS1, tangent, Settings.Tolerance, 0, -1, ref outInt);

                    spline2.BSpline().MovePointAndTangent(spline2.FirstParameter(), pointStartS2, tangent, Settings.Tolerance, -1, 0, ref outInt);
                }
            }
        }

        /// <summary>
        /// Exports lines as 2D Line elements from their start and end X and Y. Arcs become 2D Arc
        /// elements with centre, radius, start angle and sweep. All other curve types are skipped.
        /// Z is ignored throughout.
        /// </summary>
        public List<ToolCollection.TCMath.Geometry.Elements.Geometrie> ConvertToToolColectionGeometries(List<GeomAdaptor_Curve> curves)
        {
            List<ToolCollection.TCMath.Geometry.Elements.Geometrie> returnValue = new List<ToolCollection.TCMath.Geometry.Elements.Geometrie>();

            foreach (GeomAdaptor_Curve curve in curves)
            {
                gp_Pnt startPoint = new gp_Pnt();
                gp_Vec startTangent = new gp_Vec();
                curve.D1(curve.FirstParameter(), ref startPoint, ref startTangent);

                gp_Pnt endPoint = new gp_Pnt();
                gp_Vec endTangent = new gp_Vec();
                curve.D1(curve.LastParameter(), ref endPoint, ref endTangent);

                switch (curve.GetCurveType())
                {
                    case GeomAbs_CurveType.GeomAbs_Line:
                        returnValue.Add(new ToolCollection.TCMath.Geometry.Elements.Line(startPoint.X(), startPoint.Y(), endPoint.X(), endPoint.Y()));
                        break;

                    case GeomAbs_CurveType.GeomAbs_Circle:
                        var center = curve.Circle().Location();
                        var trigonometry = new ToolCollection.TCMath.Algorithms.Trigonometry();
                        // Rotating the tangent angle by −90° gives the radius angle of a
                        // counter-clockwise arc, and by +90° that of a clockwise arc, which is
                        // exported from its end to its start.
                        bool clockwise = GetCircleDirection(curve, new gp_Vec(0.0, 0.0, 1.0)) == 1;
                        double fromAngle = clockwise
                            ? trigonometry.GetAngle(endTangent.X(), endTangent.Y()) + Math.PI / 2
                            : trigonometry.GetAngle(startTangent.X(), startTangent.Y()) - Math.PI / 2;
                        double toAngle = clockwise
                            ? trigonometry.GetAngle(startTangent.X(), startTangent.Y()) + Math.PI / 2
                            : trigonometry.GetAngle(endTangent.X(), endTangent.Y()) - Math.PI / 2;
                        // Whole turns are added until the sweep is not negative. Example: from 5.5
                        // and to 0.5 make to about 6.783, so the sweep is about 1.283.
                        while (toAngle < fromAngle)
                            toAngle += 2 * Math.PI;
                        // Start and end angles that coincide are taken as a full circle with a
                        // sweep of 2π.
                        if (Math.Abs(toAngle - fromAngle) < 1e-10)
                        {
                            returnValue.Add(new ToolCollection.TCMath.Geometry.Elements.Arc(center.X(), center.Y(), curve.Circle().Radius(), fromAngle, 2 * Math.PI));
                        }
                        else
                        {
                            returnValue.Add(new ToolCollection.TCMath.Geometry.Elements.Arc(center.X(), center.Y(), curve.Circle().Radius(), fromAngle, toAngle - fromAngle));
                        }
                        break;
                }
            }

            return returnValue;
        }

        #endregion Join

        #region TCMath

        /// <summary>
        /// Returns the greatest distance from the origin reached by the curves. Lines and other
        /// non-circle types use only their end points. An empty list gives −1.
        /// </summary>
        public double GetBiggestPolarRadius(List<GeomAdaptor_Curve> curves)
        {
            double returnValue = -1;

            gp_Pnt center = new gp_Pnt();
            foreach (var curve in curves)
            {
                double local = -1;
                gp_Pnt startPoint = curve.Value(curve.FirstParameter());
                gp_Pnt endPoint = curve.Value(curve.LastParameter());

                switch (curve.GetCurveType())
                {
                    case GeomAbs_CurveType.GeomAbs_Line:
                        local = Math.Max(center.Distance(startPoint), center.Distance(endPoint));
                        break;

                    case GeomAbs_CurveType.GeomAbs_Circle:

                        // The polar angle of the circle centre as seen from the origin. It is
                        // raised by whole turns until it is at least the arc's first parameter.
                        double C1Start = AngleToXAxis(center, curve.Circle().Location());

                        while (C1Start < curve.FirstParameter()) C1Start += 2 * Math.PI;

                        // If that angle is still below the last parameter, the arc is taken to
                        // reach the circle point farthest from the origin, at the centre distance
                        // plus the radius. Otherwise the farther end point is used.
                        if (C1Start < curve.LastParameter())
                            local = Math.Max(center.Distance(curve.Circle().Location()) + curve.Circle().Radius(), Math.Max(center.Distance(startPoint), center.Distance(endPoint)));
                        else
                            local = Math.Max(center.Distance(startPoint), center.Distance(endPoint));
                        break;

                    default:
                        local = Math.Max(center.Distance(startPoint), center.Distance(endPoint));
                        break;
                }
                returnValue = local > returnValue ? local : returnValue;
            }

            return returnValue;
        }

        #endregion TCMath

        /// <summary>
        /// Removes, in place, every curve with either end point below y, and returns the same list.
        /// Only end points are tested, so an arc that dips below y between its ends is kept.
        /// </summary>
        public List<GeomAdaptor_Curve> RemoveCurveBelowY(List<GeomAdaptor_Curve> curves, double y)
        {
            for (int i = 0; i < curves.Count; i++)
            {
                if (curves[i].Value(curves[i].FirstParameter()).Y() < y
                    || curves[i].Value(curves[i].LastParameter()).Y() < y)
                {
                    curves.RemoveAt(i);
                    i--;
                }
            }
            return curves;
        }

        /// <summary>
        /// Mirror of RemoveCurveBelowY: removes, in place, curves with either end point above y,
        /// again testing only the end points.
        /// </summary>
        public List<GeomAdaptor_Curve> RemoveCurveAboveY(List<GeomAdaptor_Curve> curves, double y)
        {
            for (int i = 0; i < curves.Count; i++)
            {
                if (curves[i].Value(curves[i].FirstParameter()).Y() > y
                    || curves[i].Value(curves[i].LastParameter()).Y() > y)
                {
                    curves.RemoveAt(i);
                    i--;
                }
            }
            return curves;
        }

        /// <summary>
        /// Removes, in place, a first and a last line whose direction has an X component under
        /// 1e-8, so at most one curve goes from each end. A single vertical line is removed once,
        /// and the second check is then skipped because the list is empty.
        /// </summary>
        public List<GeomAdaptor_Curve> RemoveVerticalStartEnd(List<GeomAdaptor_Curve> curves)
        {
            if (curves.Count > 0)
            {
                var pnt = new gp_Pnt();
                var vec = new gp_Vec();

                if (curves[0].GetCurveType() == GeomAbs_CurveType.GeomAbs_Line)
                {
                    curves[0].D1(curves[0].FirstParameter(), ref pnt, ref vec);
                    vec.Normalize();
                    if (Math.Abs(vec.X()) < 1e-8)
                        curves.RemoveAt(0);
                }

                int last = curves.Count - 1;
                if (curves.Count > 0 && curves[last].GetCurveType() == GeomAbs_CurveType.GeomAbs_Line)
                {
                    // A line's direction is the same at both ends, so the tangent at its first
                    // parameter serves for the last line too.
                    curves[last].D1(curves[last].FirstParameter(), ref pnt, ref vec);
                    vec.Normalize();
                    if (Math.Abs(vec.X()) < 1e-8)
                        curves.RemoveAt(last);
                }
            }

            return curves;
        }

        /// <summary>
        /// Wraps each curve as a ContourCurve, lets ContourCurveTools select the pieces within the
        /// given X and angle limits, and unwraps the selected results.
        /// </summary>
        public List<GeomAdaptor_Curve> GetShapesBetween(List<GeomAdaptor_Curve> curves, double xMin, double xMax, double angleMin, double angleMax, bool doNotReturnTooShortProfiles = false)
        {
            return ContourCurveTools.Instance.GetShapesBetween(curves.Select(c => new Geometry.Classes.ContourCurve((CurveBase)Geometry.Core.Tools.CurveFactory.CreateCurve(c))).ToList(),
                xMin, xMax, angleMin, angleMax, doNotReturnTooShortProfiles).Select(c => c.Curve.GaCurve).ToList();
        }

        /// <summary>
        /// Extends the profile toward −X at the start and toward +X at the end, changing the list
        /// in place. A horizontal end line, with tangent Y under 1e-6, is lengthened through its
        /// parameter range. Any other end gets a new horizontal line. Example: a profile starting
        /// on an arc at (5, 2, 0) with startLength 3 gains a line (2, 2, 0)→(5, 2, 0). The list
        /// must not be empty when a length is positive.
        /// </summary>
        public List<GeomAdaptor_Curve> AddStartEndLine(List<GeomAdaptor_Curve> curves, double startLength, double endLength)
        {
            var pnt = new gp_Pnt();
            var vec = new gp_Vec();

            //Anfang
            if (startLength > 0.0)
            {
                curves[0].D1(curves[0].FirstParameter(), ref pnt, ref vec);
                if (curves[0].GetCurveType() == GeomAbs_CurveType.GeomAbs_Line
                    && Math.Abs(vec.Y()) < 1e-6) //Anfangsverlängerung für in z-Richtung steigende Linien nicht anhängen
                    curves[0] = new GeomAdaptor_Curve(curves[0].Curve(), curves[0].FirstParameter() - startLength, curves[0].LastParameter());
                else
                    curves.Insert(0, new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(new gp_Pnt(pnt.X() - startLength, pnt.Y(), pnt.Z()), pnt).Edge()).Curve());
            }

            //Ende
            if (endLength > 0.0)
            {
                // Read after any insertion at the front, so it still indexes the current last
                // curve.
                int last = curves.Count - 1;
                curves[last].D1(curves[last].LastParameter(), ref pnt, ref vec);
                if (curves[last].GetCurveType() == GeomAbs_CurveType.GeomAbs_Line
                    && Math.Abs(vec.Y()) < 1e-6) //Ende für in z-Richtung steigende Linien nicht anhängen
                    curves[last] = new GeomAdaptor_Curve(curves[last].Curve(), curves[last].FirstParameter(), curves[last].LastParameter() + endLength);
                else
                    curves.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(pnt, new gp_Pnt(pnt.X() + endLength, pnt.Y(), pnt.Z())).Edge()).Curve());
            }

            return curves;
        }

        /// <summary>
        /// Builds an infinite edge and an unbounded face, intersects their geometries, and returns
        /// the first intersection point. A line parallel to the plane, or a failed computation,
        /// gives null.
        /// </summary>
        public gp_Pnt IntersectionPlaneLine(gp_Pln plane, gp_Lin line)
        {
            GeomAdaptor_Curve geomCurve = new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(line).Edge()).Curve();
            GeomAdaptor_Surface geomSurface = new BRepAdaptor_Surface(new BRepBuilderAPI_MakeFace(plane).Face()).Surface();

            GeomAPI_IntCS intCS = new GeomAPI_IntCS(geomCurve.Curve(), geomSurface.Surface());
            if (intCS.IsDone() && intCS.NbPoints() > 0)
            {
                return intCS.Point(1);
            }
            return null;
        }

        /// <summary>
        /// Replaces, in place, every arc whose sagitta is below segmentHeigth by a straight line
        /// between its end points. Null entries and non-circles are left alone, and the same list
        /// is returned.
        /// </summary>
        public List<GeomAdaptor_Curve> EliminateSmallArcs(List<GeomAdaptor_Curve> curves, double segmentHeigth = 0.00001)
        {
            for (int i = 0; i < curves.Count; i++)
            {
                if (curves[i] != null
                    && curves[i].GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle)
                {
                    //Aktuelles Element ist ein Bogen
                    double Radius = curves[i].Circle().Radius();

                    // The sagitta of the arc is R·(1 − cos(φ/2)) with the angle span φ, which equals
                    // R − ½·√(4R² − c²) for arcs up to half a circle. Example: R = 10 and c = 0.06
                    // give about 0.000045, which is above the default limit, so that arc is kept.
                    // Using the angle span also covers arcs larger than half a circle.
                    if (Radius * (1 - Math.Cos((curves[i].LastParameter() - curves[i].FirstParameter()) / 2)) < segmentHeigth)
                    {
                        //Das Bogensegment ist so klein, dass man es durch eine Linie ersetzen kann
                        curves[i] = new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(curves[i].Value(curves[i].FirstParameter()), curves[i].Value(curves[i].LastParameter())).Edge()).Curve();
                    }
                }
            }

            return curves;
        }

        #region ExportImport

        /// <summary>
        /// For a BSpline, collects the points at the range start, at every knot strictly inside the
        /// range, and at the range end, removes neighbouring duplicates within 1e-9, and joins the
        /// points by straight edges. Example: range [0, 1] with knots 0, 0.5 and 1 gives two edges,
        /// so the curved spans are replaced by chords. Non-BSplines give an empty list.
        /// </summary>
        public List<TopoDS_Shape> SplitSplineAtKnots(GeomAdaptor_Curve curve)
        {
            var shapes = new List<TopoDS_Shape>();
            if (curve.GetCurveType() == GeomAbs_CurveType.GeomAbs_BSplineCurve)
            {
                var spline = curve.BSpline();
                var gpPoints = new List<gp_Pnt>();
                gpPoints.Add(spline.Value(curve.FirstParameter()));

                for (int i = 1; i <= spline.NbKnots(); i++)
                {
                    var knot = spline.Knot(i);
                    // Knots on or outside the adaptor's range are skipped because the range ends
                    // are added separately.
                    if (knot > curve.FirstParameter() && knot < curve.LastParameter())
                    {
                        gpPoints.Add(spline.Value(knot));
                    }
                }
                gpPoints.Add(spline.Value(curve.LastParameter()));

                gpPoints = new gpToolCollection().RemoveDoublePointsInTheRow(gpPoints, 1e-9);

                shapes = new List<TopoDS_Shape>();
                for (int i=0;i<gpPoints.Count -1; i++)
                {
                    var edge = new BRepBuilderAPI_MakeEdge(gpPoints[i].MakeCopy(), gpPoints[i+1].MakeCopy());
                    shapes.Add(edge.Shape());
                }
            }
            return shapes;
        }

        /// <summary>
        /// Passes non-BSplines through unchanged. BSplines of degree one or lower are raised to
        /// degree 2, in place on their geometry. BSplines whose continuity is only C0 are replaced
        /// by the straight edges from SplitSplineAtKnots. All other BSplines pass through.
        /// </summary>
        public List<GeomAdaptor_Curve> ImportCurves(List<GeomAdaptor_Curve> curves)
        {
            var returnValue = new List<GeomAdaptor_Curve>();
            foreach (var curve in curves)
            {
                if (curve.GetCurveType() != GeomAbs_CurveType.GeomAbs_BSplineCurve)
                {
                    returnValue.Add(curve);
                    continue;
                }

                if (curve.BSpline().Degree() <= 1)
                    curve.BSpline().IncreaseDegree(2);

                // C0 is the lowest GeomAbs_Shape value, so this matches only splines whose
                // continuity is exactly C0.
                if (curve.BSpline().Continuity() <= GeomAbs_Shape.GeomAbs_C0)
                {
                    var shapesToImport = SplitSplineAtKnots(curve);
                    returnValue.AddRange(Tools.CurveConverter.ShapesToGeomAdaptorCurves(shapesToImport));
                    continue;
                }

                returnValue.Add(curve);
            }
            return returnValue;
        }

        #endregion ExportImport

        /// <summary>
        /// Mirrors each curve about the axis with the Mirror extension and returns the results in
        /// the same order.
        /// </summary>
        public List<GeomAdaptor_Curve> Mirror(List<GeomAdaptor_Curve> curves, gp_Ax1 axis)
        {
            return curves.Select(curve => curve.Mirror(axis)).ToList();
        }
    }
}
