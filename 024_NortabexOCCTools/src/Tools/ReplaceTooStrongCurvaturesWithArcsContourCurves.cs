/*
 * Rebuilds a contour so that no part bends tighter than a given smallest radius. All the work runs
 * in the constructor, and the results are read through the properties. The input curves are
 * visited in order. Runs of joined lines are gathered into point lists, and stretches of them are
 * swapped for arcs. Small counter-clockwise circle arcs are redrawn at the smallest radius.
 * B-splines are handed to RoundSpline. Every replaced piece is also recorded in
 * TooStrongCurvatureParts, and ModificationDone tells whether anything changed. Ellipses, and
 * curve types other than line, circle and B-spline, add nothing to the modified contour.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using gp;
using BRepAdaptor;
using BRepBuilderAPI;
using Geom;
using GeomAdaptor;
using GeomAbs;
using Adaptor3d;
using Nortabex.Geometry.Classes;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.OCCTools.Collections;
using Nortabex.Geometry.Common;

namespace Nortabex.OCCTools.Tools
{
    public class ReplaceTooStrongCurvaturesWithArcsContourCurves
    {
        #region Fields

        private readonly List<ContourCurve> _rawContour;
        private List<ContourCurve> _modifiedContour;
        /// <summary>
        /// Collects every line segment, circle and spline part that was swapped out, so callers can
        /// see what was replaced.
        /// </summary>
        private List<GeomAdaptor_Curve> _tooStrongCurvatureParts;
        private List<GeomAdaptor_Curve> _tooStrongCurvatureSplineParts;
        /// <summary>
        /// Shallow copy of the raw list that the scan reads from, so the caller's list itself is
        /// not reordered or shortened.
        /// </summary>
        private List<ContourCurve> _tmpContour;
        private readonly TypeOfContour _typeOfContour;
        private double _smallestRadius;
        private bool _modificationDone;
        private ReplacingError m_Error;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Runs the whole replacement at once, using a fresh default CalculationSettings. Changing
        /// Settings or SmallestRadius afterwards does not recompute ModifiedContour.
        /// </summary>
        public ReplaceTooStrongCurvaturesWithArcsContourCurves(List<ContourCurve> rawContour, double smallestRadius, TypeOfContour type) {
            Settings = new CalculationSettings();
            _rawContour = rawContour;                        
            _smallestRadius = smallestRadius;
            _typeOfContour = type;
            Replace();
        }

        #endregion Constructors

        #region Enums
        public enum ReplacingError
        {
            NoError,
            RoundingSplinesFailed
        }
        #endregion

        #region Properties

        public List<ContourCurve> RawContour { get { return _rawContour; } }

        public List<ContourCurve> ModifiedContour { get { return _modifiedContour; } }

        public List<GeomAdaptor_Curve> TooStrongCurvatureParts { get { return _tooStrongCurvatureParts; } }

        public double SmallestRadius {
            get { return _smallestRadius; }
            set { _smallestRadius = value; }
        }
        
        public bool ModificationDone { get { return _modificationDone; } }

        public CalculationSettings Settings { get; set; }
        private readonly GeomAdaptorToolCollection _geomAdaptorToolCollection = new GeomAdaptorToolCollection();

        public ReplacingError Error { get { return m_Error; } }

        #endregion Properties

        #region Methods
        private void Replace()
        {
            _tmpContour = new List<ContourCurve>(_rawContour);
            ReplaceTooStrongCurvatures();            
        }

        /// <summary>
        /// Resets all outputs, then walks _tmpContour once. i is the last index not yet consumed.
        /// It is lowered when trailing lines of a closed contour are joined to the first line, so
        /// the main loop does not handle them a second time. For example, with five curves whose
        /// last two lines continue the first line backwards, i ends at 2 and index visits only 0 to
        /// 2.
        /// </summary>
        private void ReplaceTooStrongCurvatures()
        {
            _tooStrongCurvatureParts = new List<GeomAdaptor_Curve>();
            _tooStrongCurvatureSplineParts = new List<GeomAdaptor_Curve>();
            _modifiedContour = new List<ContourCurve>();
            _modificationDone = false;
            for (int i = _tmpContour.Count - 1, index = 0; index <= i; index++)
            {
                GeomAdaptor_Curve curve = _tmpContour[index].Curve.GaCurve;
                switch (curve.GetCurveType())
                {
                    case GeomAbs_CurveType.GeomAbs_Line:
                    {
                        bool wholeContourIsPolyline = false;
                        // The point list starts with the current line's own two ends, and joined
                        // lines extend it at either side.
                        List<gp_Pnt> points = new List<gp_Pnt> { GetStartPoint(_tmpContour[index]), GetEndPoint(_tmpContour[index]) };
                        // The backward join happens only at the first curve of a closed contour
                        // whose first and last curves are both lines, so one polyline can span the
                        // seam.
                        if (index == 0 && _typeOfContour == TypeOfContour.Closed &&
                            _tmpContour[_tmpContour.Count - 1].Curve.GaCurve.GetCurveType() == GeomAbs_CurveType.GeomAbs_Line)
                        {
                            // collect the lines at the end of the closed contour that continue the first line backwards
                            int firstJoined = 0;
                            while (i >= 0 && _tmpContour[i].Curve.GaCurve.GetCurveType() == GeomAbs_CurveType.GeomAbs_Line)
                            {
                                // A trailing line joins only if its end meets the start of the
                                // line joined before it, and their corner angle is at most
                                // BoundaryAngleInnerCorner plus ToleranceRadian.
                                bool connected = GetEndPoint(_tmpContour[i]).IsEqual(GetStartPoint(_tmpContour[firstJoined]), Settings.Tolerance);
                                double cornerAngle = Math.Abs(_tmpContour[i].Curve.GaCurve.CornerAngleAt(_tmpContour[firstJoined].Curve.GaCurve));
                                if (!connected || !(cornerAngle <= Settings.BoundaryAngleInnerCorner + Settings.ToleranceRadian))
                                {
                                    break;
                                }
                                // At the first step i is the last curve, and its end coincides
                                // with points[0], so it is not inserted again. Later steps prepend
                                // the end of curve i, which is the start of the line joined before
                                // it.
                                if (i < _tmpContour.Count - 1)
                                {
                                    points.Insert(0, GetEndPoint(_tmpContour[i]));
                                }
                                firstJoined = i;
                                i--;
                            }
                            // Tracing a triangle A p0→p1, B p1→p2, C p2→p0 with all corners joined
                            // gives points [p1, p2, p0, p1]. firstJoined ends back at 0, so
                            // nothing more is inserted, and i reaches −1. If only C joins, its
                            // start is prepended here, giving [p2, p0, p1].
                            if (firstJoined != 0)
                            {
                                points.Insert(0, GetStartPoint(_tmpContour[firstJoined]));
                            }
                            if (i == -1)
                            {
                                wholeContourIsPolyline = true;
                            }
                        }
                        if (!wholeContourIsPolyline)
                        {
                            // Appends the following lines while each one starts at the last
                            // collected point. Its corner angle with the current line must be
                            // above Tolerance and at most BoundaryAngleInnerCorner, so a nearly
                            // straight joint also ends the run. index advances over the lines it
                            // consumes.
                            while (index < _tmpContour.Count - 1 &&
                                   _tmpContour[index + 1].Curve.GaCurve.GetCurveType() == GeomAbs_CurveType.GeomAbs_Line)
                            {
                                if (!points[points.Count - 1].IsEqual(GetStartPoint(_tmpContour[index + 1]), Settings.Tolerance))
                                {
                                    break;
                                }
                                double angle = Math.Abs(_tmpContour[index].Curve.GaCurve.CornerAngleAt(_tmpContour[index + 1].Curve.GaCurve));
                                if (!(angle <= Settings.BoundaryAngleInnerCorner) || !(angle > Settings.Tolerance))
                                {
                                    break;
                                }
                                points.Add(GetEndPoint(_tmpContour[index + 1]));
                                index++;
                            }
                        }
                        // More than two points means at least two joined lines. With only two
                        // points, the single line is copied unchanged.
                        if (points.Count > 2)
                        {
                            ReplaceTooStrongPolylineCurvature(points, wholeContourIsPolyline);
                        }
                        else
                        {
                            _modifiedContour.Add(_tmpContour[index].Clone());
                        }
                        break;
                    }

                    case GeomAbs_CurveType.GeomAbs_Circle:
	                    // Only circles smaller than the smallest radius and running
	                    // counter-clockwise are redrawn. The clone keeps the source's contour
	                    // data, and only its curve geometry is swapped through CurveFactory.
	                    if (curve.Circle().Radius() < _smallestRadius &&
	                        _geomAdaptorToolCollection.GetCircleDirection(curve) == Direction.CounterClockWise) {
		                    _tooStrongCurvatureParts.Add(curve);
		                    _modifiedContour.Add(_tmpContour[index].Clone());
		                    _modifiedContour[_modifiedContour.Count - 1].Curve = (CurveBase)CurveFactory.CreateCurve(_modifiedContour[_modifiedContour.Count - 1].Curve, ReplaceArc(curve,
		                                                                                            _smallestRadius));
		                    _modificationDone = true;
	                    } else {
		                    _modifiedContour.Add(_tmpContour[index].Clone());
	                    }
	                    break;

	            	case GeomAbs_CurveType.GeomAbs_Ellipse:
                        break;

                    case GeomAbs_CurveType.GeomAbs_BSplineCurve:
                        // If RoundSpline reports an error, m_Error is set but the scan goes on.
                        // Whatever RoundedSplineCurves holds is still added, each piece as a clone
                        // of the source contour curve carrying new geometry.
                        RoundSpline roundedSpline = new RoundSpline(_smallestRadius, curve);
                        if (roundedSpline.Error == RoundSpline.RoundingError.NoError)
                        {
                            if (roundedSpline.ReplacedPartsCurves.Count > 0)
                            {
                                _tooStrongCurvatureParts.AddRange(roundedSpline.ReplacedPartsCurves);
                                _tooStrongCurvatureSplineParts.AddRange(roundedSpline.ReplacedPartsCurves);
                                _modificationDone = true;
                            }
                        }
                        else
                        {
                            m_Error = ReplacingError.RoundingSplinesFailed;
                        }
                        for (int j = 0; j < roundedSpline.RoundedSplineCurves.Count; j++)
                        {
                            _modifiedContour.Add(_tmpContour[index].Clone());
                            _modifiedContour[_modifiedContour.Count - 1].Curve = (CurveBase)CurveFactory.CreateCurve(_modifiedContour[_modifiedContour.Count - 1].Curve, roundedSpline.RoundedSplineCurves[j]);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// If MinNegRadius is not below the smallest radius, the polyline is written back as plain
        /// segments. Otherwise segments around entries with Radius[k] &gt; −smallest are gathered
        /// into runs, and each run becomes one arc. An entry at or below −smallest ends the current
        /// run.
        /// </summary>
        private void ReplaceTooStrongPolylineCurvature(List<gp_Pnt> points, bool closedPolyline)
        {
            PolylineCurvature curvature = new PolylineCurvature();
            curvature.CalculateCurvature(points);
            if (curvature.MinNegRadius < _smallestRadius)
            {
                // For an open polyline firstIndex stays at Radius.Count, so the first loop does
                // nothing. For a closed one it becomes one past the last entry at or below
                // −smallest, and the tail entries open the first run so it carries across the
                // seam. Example: Radius [2, −5, 3, 1] with smallest 4 gives firstIndex 2. k = 2
                // and 3 start a run, k = 0 extends it, and k = 1 ends it as a single arc. With no
                // such entry, firstIndex is 0 and one arc replaces the whole closed polyline.
                int firstIndex = curvature.Radius.Count;
                if (closedPolyline)
                {
                    firstIndex--;
                    while (firstIndex >= 0 && curvature.Radius[firstIndex] > -_smallestRadius)
                    {
                        firstIndex--;
                    }
                    firstIndex++;
                }
                List<GeomAdaptor_Curve> polyline = new List<GeomAdaptor_Curve>();
                bool newPolyline = true;
                for (int k = firstIndex; k < curvature.Radius.Count; k++)
                {
                    AddPolylineSegments(points, k, polyline, ref newPolyline);
                }
                // The loop runs up to firstIndex and at most to the start of the last segment;
                // AddPolylineSegments reads points[k + 2] only where it exists.
                for (int k = 0; k < firstIndex && k < points.Count - 1; k++)
                {
                    // An entry above −smallest extends the current run. Otherwise an open run is
                    // closed as an arc, or, with no run open, segment k is kept as a straight
                    // line. newPolyline makes the next run begin with its own first segment.
                    if (curvature.Radius[k] > -_smallestRadius)
                    {
                        AddPolylineSegments(points, k, polyline, ref newPolyline);
                    }
                    else
                    {
                        if (polyline.Count > 0)
                        {
                            AddArcReplacingPolyline(polyline);
                            polyline = new List<GeomAdaptor_Curve>();
                        }
                        else
                        {
                            _modifiedContour.Add(MakeLineContourCurve(points[k], points[k + 1]));
                        }
                        newPolyline = true;
                    }
                }
                // A run still open when the loop ends is closed as an arc here.
                if (polyline.Count > 0)
                {
                    AddArcReplacingPolyline(polyline);
                }
            }
            else
            {
                // In a closed polyline the last point repeats the first, so these segments
                // already close the polygon.
                int segmentCount = points.Count - 1;
                for (int k = 0; k < segmentCount; k++)
                {
                    _modifiedContour.Add(MakeLineContourCurve(points[k], points[k + 1]));
                }
            }
        }

        /// <summary>
        /// When a run is just starting, segment k→k+1 is added first. Segment k+1→k+2 is then added
        /// if it exists. Zero-length segments are skipped. Calls for k = 3 and k = 4 therefore add
        /// 3→4, 4→5 and 5→6 with no duplicate.
        /// </summary>
        private void AddPolylineSegments(List<gp_Pnt> points, int k, List<GeomAdaptor_Curve> polyline, ref bool newPolyline)
        {
            if (newPolyline && !points[k].IsEqual(points[k + 1], Settings.Tolerance))
            {
                AddTooStrongSegment(points[k], points[k + 1], polyline);
                newPolyline = false;
            }
            if (k + 2 < points.Count && !points[k + 1].IsEqual(points[k + 2], Settings.Tolerance))
            {
                AddTooStrongSegment(points[k + 1], points[k + 2], polyline);
            }
        }

        /// <summary>
        /// Builds the line twice, so the reported part and the run's part are separate objects.
        /// </summary>
        private void AddTooStrongSegment(gp_Pnt from, gp_Pnt to, List<GeomAdaptor_Curve> polyline)
        {
            _tooStrongCurvatureParts.Add(MakeLineCurve(from, to));
            polyline.Add(MakeLineCurve(from, to));
        }

        private void AddArcReplacingPolyline(List<GeomAdaptor_Curve> polyline)
        {
            // The arc is wrapped in a new ContourCurve, not cloned from a source curve, so it
            // carries only the arc geometry.
            _modifiedContour.Add(new ContourCurve((CurveBase)CurveFactory.CreateCurve(_geomAdaptorToolCollection.ReplacePolylineByArc(polyline, _smallestRadius))));
            _modificationDone = true;
        }

        private static GeomAdaptor_Curve MakeLineCurve(gp_Pnt from, gp_Pnt to)
        {
            // Makes a bounded edge between the two points and reads back its curve adaptor.
            return new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(from, to).Edge()).Curve();
        }

        private static ContourCurve MakeLineContourCurve(gp_Pnt from, gp_Pnt to)
        {
            return new ContourCurve(new Line(new Point(from), new Point(to)));
        }

        private static gp_Pnt GetStartPoint(ContourCurve contourCurve)
        {
            return ((Point)contourCurve.Curve.StartPoint).GpPoint;
        }

        private static gp_Pnt GetEndPoint(ContourCurve contourCurve)
        {
            return ((Point)contourCurve.Curve.EndPoint).GpPoint;
        }

        /// <summary>
        /// Same as the overload below, with the changed flag discarded.
        /// </summary>
        public GeomAdaptor_Curve ReplaceArc(GeomAdaptor_Curve geomAdaptorCurve, double radius) {
            bool changed = false;
            return ReplaceArc(geomAdaptorCurve, radius, ref changed);
        }

        /// <summary>
        /// Returns the input untouched unless it is a counter-clockwise circle that either has a
        /// radius below the given radius, or has alpha above π and a chord shorter than twice the
        /// radius. The replacement is an arc of the given radius through the same start and end
        /// points. changed is true only then.
        /// </summary>
        public GeomAdaptor_Curve ReplaceArc(GeomAdaptor_Curve geomAdaptorCurve, double radius, ref bool changed)
        {
            changed = false;
            if (geomAdaptorCurve.GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle)
            {
                Direction direction = _geomAdaptorToolCollection.GetCircleDirection(geomAdaptorCurve);
                if (direction == Direction.CounterClockWise)
                {
                    gp_Pnt center = geomAdaptorCurve.Circle().Location();
                    gp_Pnt startPoint = geomAdaptorCurve.Value(geomAdaptorCurve.FirstParameter());
                    gp_Pnt endPoint = geomAdaptorCurve.Value(geomAdaptorCurve.LastParameter());
                    double a1 = _geomAdaptorToolCollection.AngleToXAxis(startPoint, center);
                    double a2 = _geomAdaptorToolCollection.AngleToXAxis(endPoint, center);
                    // Lifting a1 by 2π when it is below a2 keeps alpha = a1 − a2 non-negative. For
                    // example, a1 = 0.5 and a2 = 2.0 give a1 ≈ 6.783 and alpha ≈ 4.783, which is
                    // above π.
                    if (direction == Direction.CounterClockWise && a1 < a2) {
                        a1 = a1 + 2 * Math.PI;
                    }
                    double alpha = a1 - a2;

                    // & binds tighter than ||, so this reads: radius too small, or (alpha > π and
                    // chord < 2·radius). A chord under 2·radius lets the two helper circles below
                    // cross.
                    if (geomAdaptorCurve.Circle().Radius() < radius || alpha > Math.PI & startPoint.Distance(endPoint) < 2 * radius)
                    {
                        // Circles of the target radius around the start and end points. Their
                        // crossings are the possible centres of an arc of that radius through both
                        // points.
                        GeomAdaptor_Curve curve1 = new GeomAdaptor_Curve(new Geom_Circle(new gp_Ax2(startPoint, Settings.Plane.Axis().Direction()), radius));
                        GeomAdaptor_Curve curve2 = new GeomAdaptor_Curve(new Geom_Circle(new gp_Ax2(endPoint, Settings.Plane.Axis().Direction()), radius));

                        Intersection intersection = new Intersection(curve1, curve2, false, 1e-7, 1.7453292519943298e-6, 1e-8);
                        List<gp_Pnt> intersectionPoints = intersection.IntersectionPoints;
                        int index = 0;
                        double distance;
                        // Choosing the centre: if alpha is below π, take the crossing nearest the
                        // old centre. If alpha equals π within tolerance, take the one farthest
                        // from the old arc's midpoint. Otherwise take the one farthest from the
                        // old centre.
                        if (alpha < Math.PI)
                        {
                            distance = intersectionPoints[0].Distance(center);
                            for (int i = 1; i < intersectionPoints.Count; i++)
                            {
                                if (intersectionPoints[i].Distance(center) < distance)
                                {
                                    distance = intersectionPoints[i].Distance(center);
                                    index = i;
                                }
                            }
                        }
                        else if (Math.Abs(alpha - Math.PI) < Settings.Tolerance)
                        {
                            gp_Pnt point = geomAdaptorCurve.Value((geomAdaptorCurve.FirstParameter() + geomAdaptorCurve.LastParameter()) / 2);
                            distance = intersectionPoints[0].Distance(point);
                            for (int i = 1; i < intersectionPoints.Count; i++)
                            {
                                if (intersectionPoints[i].Distance(point) > distance)
                                {
                                    distance = intersectionPoints[i].Distance(point);
                                    index = i;
                                }
                            }
                        }
                        else
                        {
                            distance = intersectionPoints[0].Distance(center);
                            for (int i = 1; i < intersectionPoints.Count; i++)
                            {
                                if (intersectionPoints[i].Distance(center) > distance)
                                {
                                    distance = intersectionPoints[i].Distance(center);
                                    index = i;
                                }
                            }
                        }
                        // The edge runs from endPoint to startPoint on the chosen circle and is
                        // then reversed, so the result starts at startPoint like the input.
                        GeomAdaptor_Curve curve = new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(new gp_Circ(new gp_Ax2(intersectionPoints[index],
                                            Settings.Plane.Axis().Direction()), radius), endPoint, startPoint).Edge()).Curve();
                        curve.ChangeDirection();
                        changed = true;
                        return curve;
                    }
                }
            }
            return geomAdaptorCurve;
        }
        #endregion Methods
    }
}
