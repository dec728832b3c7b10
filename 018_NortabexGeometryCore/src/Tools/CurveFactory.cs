/*
 * Builds the library's curve objects from GeomAdaptor_Curve adaptors and carries over the property
 * kind (tagged, numerical-control, TCP track or contour) of a source curve. The trimming overloads
 * first produce a new adaptor, through GeomAdaptorCurveFactory or an edge from TopoDsFactory, and
 * then pass it to CreateCurve(ICurve, GeomAdaptor_Curve). That method picks the geometric class
 * from the adaptor's curve type and then applies the matching property wrapper. Further helpers
 * convert 2D curves, build polylines from points and test whether two points are apart.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using GeomAbs;

using GeomAdaptor;

using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Extensions;

namespace Nortabex.Geometry.Core.Tools
{
    public static class CurveFactory
    {
        /// <summary>
        /// The first matching case wins, so a curve implementing several property interfaces gets
        /// the tagged wrapper before the others; a curve with none is returned as bare geometry.
        /// </summary>
        public static ICurve CreateCurve(ICurve curve, GeomAdaptor_Curve newGaCurve)
        {
            var new3DCurve = CreateCurve(newGaCurve);
            switch (curve)
            {
                case ITaggedCurve taggedCurve:
                    return PropertyCurveFactory.CreateTaggedCurve(taggedCurve, new3DCurve);

                case INumericalControlCurve numericalControlCurve:
                    return PropertyCurveFactory.CreateNumericalControlCurve(numericalControlCurve, new3DCurve);

                case ITcpTrackCurve tcpTrackCurve:
                    return PropertyCurveFactory.CreateTcpTrackCurve(tcpTrackCurve, new3DCurve);

                case IContourCurve contourCourve:
                    return PropertyCurveFactory.CreateContourCurve(contourCourve, new3DCurve);

                default:
                    return new3DCurve;
            }
        }

        /// <summary>
        /// Unlike the copying overload, this gives the new geometry default properties and only
        /// knows the tagged and contour kinds; any other type curve yields bare geometry.
        /// </summary>
        public static ICurve CreateDefaultCurve(ICurve typeCurve, GeomAdaptor_Curve newGaCurve)
        {
            var new3DCurve = CreateCurve(newGaCurve);
            switch (typeCurve)
            {
                case ITaggedCurve taggedCurve:
                    return PropertyCurveFactory.CreateDefaultTaggedCurve(new3DCurve);

                case IContourCurve contourCourve:
                    return PropertyCurveFactory.CreateDefaultContourCurve(new3DCurve);

                default:
                    return new3DCurve;
            }
        }
        
        /// <summary>
        /// Trims the curve to the edge between two points. On a closed underlying curve the edge
        /// can come back with other end points, for example when the span crosses the seam; in that
        /// case the parameters of both points on the source curve are looked up and the curve is
        /// rebuilt between the lower and higher parameter.
        /// </summary>
        public static T CreateCurve<T>(this T curve, IPoint startPoint, IPoint endPoint) where T : ICurve
        {
            GeomAdaptor_Curve gaCurve = TopoDsFactory.CreateEdge((curve as CurveBase).GaCurve.Curve(), startPoint, endPoint).ToGeomAdaptorCurve();
            T newCurve = (T)CreateCurve(curve, gaCurve);

            double startParameter = 0;
            double endParameter = 0;

            // True only when the adaptor is closed, an end of the new curve differs from its
            // requested point by more than 1e-6, and both points lie on the source curve. As a
            // side effect it fills startParameter and then endParameter.
            bool NeedsSpecialConstruction()
            {
                if ((curve as CurveBase).GaCurve.IsClosed())
                    if (!newCurve.StartPoint.IsEqual(startPoint,1e-6) || !newCurve.EndPoint.IsEqual(endPoint,1e-6))
                        if(curve.IsPointOnCurve(startPoint, out startParameter))
                            if (curve.IsPointOnCurve(endPoint, out endParameter))
                                return true;
                return false;
            }

            // For a reversed pair, a start sitting on End (within 1e-7) moves to Start and an end
            // sitting on Start moves to End. For example, on a circle over [0, 2π], start 2π and
            // end π/2 become the range [0, π/2].
            void FitStartEndParameterForSpecialCase()
            {
                if(startParameter > endParameter)
                {
                    startParameter = Math.Abs(startParameter-curve.End)<1e-7?curve.Start:startParameter;
                    endParameter = Math.Abs(endParameter-curve.Start)<1e-7?curve.End:endParameter;
                }
            }

            if (NeedsSpecialConstruction())
            {
                var ga = (curve as CurveBase).GaCurve;
                FitStartEndParameterForSpecialCase();
                return (T)CreateCurve(curve, new GeomAdaptor_Curve(ga.Curve(),Math.Min(startParameter, endParameter),Math.Max(startParameter, endParameter)));
            }
            else
            {
                return newCurve;
            }
            
        }

        /// <summary>
        /// Trims by parameter range. Line adaptors with a range below 1e-16 are widened by
        /// GeomAdaptorCurveFactory.
        /// </summary>
        public static T CreateCurve<T>(T curve, double startParameter, double endParameter) where T : ICurve
        {
            GeomAdaptor_Curve newGaCurve = GeomAdaptorCurveFactory.CreateCurve(curve, startParameter, endParameter);
            return (T)CreateCurve(curve, newGaCurve);
        }

        /// <summary>
        /// Takes the geometry of newCurve and the properties of curve; newCurve must derive from
        /// CurveBase, otherwise an Exception naming its type is thrown.
        /// </summary>
        public static T CreateCurve<T>(T curve, ICurve newCurve) where T : ICurve
        {
            if (!(newCurve is CurveBase curveBase))
                throw new Exception("Can not create curve of type " + newCurve.GetType() + ".");

            GeomAdaptor_Curve newGaCurve = curveBase.GaCurve;
            return (T)CreateCurve(curve, newGaCurve);
        }

        /// <summary>
        /// Converts Line2D, Arc2D and Ellipse2D into their 3D counterparts; any other 2D type
        /// throws NotSupportedException.
        /// </summary>
        public static ICurve CreateCurve(this ICurve2D curve, double z = 0.0)
        {
            switch (curve)
            {
                case Geometry2D.Classes.Line2D l:
                    return l.ToLine();

                case Geometry2D.Classes.Arc2D arc:
                    return arc.ToArc();

                case Geometry2D.Classes.Ellipse2D ellipse:
                    return ellipse.ToEllipse();

                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Adaptor types other than line, circle, ellipse and B-spline fall back to the generic
        /// Curve class.
        /// </summary>
        public static ICurve CreateCurve(GeomAdaptor_Curve curve)
        {
            switch (curve.GetCurveType())
            {
                case GeomAbs_CurveType.GeomAbs_Line:
                    return new Line(curve);

                case GeomAbs_CurveType.GeomAbs_Circle:
                    return new Arc(curve);

                case GeomAbs_CurveType.GeomAbs_Ellipse:
                    return new Ellipse(curve);

                case GeomAbs_CurveType.GeomAbs_BSplineCurve:
                    return new BSpline(curve);

                default:
                    return new Curve(curve);
            }
        }

        /// <summary>
        /// Joins consecutive points with lines and skips pairs closer than 1e-8, so the result can
        /// hold fewer than Count−1 lines; fewer than two points give an empty list.
        /// </summary>
        public static List<CurveBase> PolylineFromPoints(List<Point> points)
        {
            List<CurveBase> line = new List<CurveBase>();
            for(int i = 0; i<points.Count-1; i++)
            {
                if(points[i].Distance(points[i + 1]) > 1.0e-8)
                    line.Add(new Line(points[i], points[i + 1]));
            }

            return line;
        }

        /// <summary>
        /// Compares the points at both parameters, not the arc length, so a full closed loop whose
        /// ends coincide counts as too short.
        /// </summary>
        public static bool DistanceNotTooShort<T>(T curve, double start, double end) where T : ICurve
        {
            return DistanceNotTooShort(curve.Point(start), curve.Point(end));
        }

        public static bool DistanceNotTooShort(IPoint start, IPoint end)
        {
            // True when the points are not equal within the 1e-8 tolerance passed to IsEqual.
            return !start.IsEqual(end, 1e-8);
        }
    }
}
