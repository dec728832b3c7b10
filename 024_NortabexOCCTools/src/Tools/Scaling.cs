/*
 * Scales a set of curves about the global origin by one factor, producing both adaptor curves and
 * matching edge shapes. Both constructors run Scale immediately, so results are ready after
 * construction. Scale dispatches each curve by type: lines scale their end points, circles and
 * ellipses scale their centre and radii, and B-splines scale their poles. Each case builds the new
 * edge through the ref shape and returns the curve. Unsupported types are skipped and flagged
 * through Error, so the output lists can be shorter than the input, but ScaledCurves and
 * ScaledShapes stay index-aligned with each other.
 */
using Nortabex.OCCTools.Collections;
using BRepAdaptor;
using BRepBuilderAPI;
using GeomAdaptor;
using Geom;
using gp;
using TopoDS;
using System;
using System.Collections.Generic;
using GeomAbs;

namespace Nortabex.OCCTools.Tools
{
    public class Scaling
    {
        public List<GeomAdaptor_Curve> ScaledCurves { get; private set; }
        public List<TopoDS_Shape> ScaledShapes { get; private set; }
        public enum ScalingError { NoError, UnsupportedShapes, };

        private List<GeomAdaptor_Curve> _originalCurves;
        private double _scaleFactor;
        private ScalingError m_Error;

        public Scaling(List<GeomAdaptor_Curve> originalCurves, double scaleFactor)
        {
            _originalCurves = originalCurves;
            _scaleFactor = scaleFactor;
            Scale();
        }

        /// <summary>
        /// Shapes are first turned into adaptor curves by CurveConverter, and only those curves are
        /// scaled.
        /// </summary>
        public Scaling(List<TopoDS_Shape> originalShapes, double scaleFactor)
        {
            _originalCurves = CurveConverter.ShapesToGeomAdaptorCurves(originalShapes);
            _scaleFactor = scaleFactor;
            Scale();
        }

        public ScalingError Error
        {
            get { return m_Error; }
        }

        private void Scale()
        {
            // Error is reset on every run and only ever raised to UnsupportedShapes; it does not
            // say which curve was skipped.
            m_Error = ScalingError.NoError;

            ScaledCurves = new List<GeomAdaptor_Curve>();
            ScaledShapes = new List<TopoDS_Shape>();
            // Reused across iterations. Each Scale* helper assigns a fresh shape through the ref
            // before it is added, so list entries do not alias.
            TopoDS_Shape ScaledShape = new TopoDS_Shape();

            foreach (GeomAdaptor_Curve curve in _originalCurves)
            {
                // Specialcase (scalefactor 1)
                if (Math.Abs(_scaleFactor - 1) < 0.000000000001)
                {
                    ScaledCurves.Add(new GeomAdaptor_Curve(curve.Curve(), curve.FirstParameter(), curve.LastParameter()));
                    ScaledShapes.Add(new BRepBuilderAPI_MakeEdge(curve.Curve(), curve.Value(curve.FirstParameter()), curve.Value(curve.LastParameter())).Shape());
                    continue;
                }

                switch (curve.GetCurveType())
                {
                    case GeomAbs_CurveType.GeomAbs_Line:
                        ScaledCurves.Add(ScaleLine(curve, ref ScaledShape));
                        ScaledShapes.Add(ScaledShape);
                        break;
                    case GeomAbs_CurveType.GeomAbs_Circle:
                        ScaledCurves.Add(ScaleCircle(curve, ref ScaledShape));
                        ScaledShapes.Add(ScaledShape);
                        break;
                    case GeomAbs_CurveType.GeomAbs_Ellipse:
                        ScaledCurves.Add(ScaleEllipse(curve, ref ScaledShape));
                        ScaledShapes.Add(ScaledShape);
                        break;
                    case GeomAbs_CurveType.GeomAbs_BSplineCurve:
                        ScaledCurves.Add(ScaleBSpline(curve, ref ScaledShape));
                        ScaledShapes.Add(ScaledShape);
                        break;
                    // The curve contributes to neither list, so later indices no longer match the
                    // input list.
                    default:
                        m_Error = ScalingError.UnsupportedShapes;
                        break;
                }
            }
        }

        /// <summary>
        /// Multiplies each coordinate of both end points. Example: factor 2 turns (1,0,0)–(3,1,0)
        /// into (2,0,0)–(6,2,0). The returned adaptor comes from the new edge, so its parameter
        /// range is that edge's own.
        /// </summary>
        private GeomAdaptor_Curve ScaleLine(GeomAdaptor_Curve originalLine, ref TopoDS_Shape scaledShape)
        {
            gp_Pnt firstPoint = originalLine.Value(originalLine.FirstParameter());
            gp_Pnt lastPoint = originalLine.Value(originalLine.LastParameter());
            firstPoint.SetX(firstPoint.X() * _scaleFactor);
            firstPoint.SetY(firstPoint.Y() * _scaleFactor);
            firstPoint.SetZ(firstPoint.Z() * _scaleFactor);
            lastPoint.SetX(lastPoint.X() * _scaleFactor);
            lastPoint.SetY(lastPoint.Y() * _scaleFactor);
            lastPoint.SetZ(lastPoint.Z() * _scaleFactor);

            scaledShape = new BRepBuilderAPI_MakeEdge(firstPoint, lastPoint).Shape();

            return new BRepAdaptor_Curve(TopoDS.TopoDS.ToEdge(scaledShape)).Curve();
        }

        /// <summary>
        /// Only the location of the axis system moves, so orientation and axis directions are kept.
        /// The first and last parameters are angles, which uniform scaling does not change, so they
        /// are reused as they are.
        /// </summary>
        private GeomAdaptor_Curve ScaleCircle(GeomAdaptor_Curve originalCircle, ref TopoDS_Shape scaledShape)
        {
            // Scale the point of origin and the radius
            gp_Ax2 position = originalCircle.Circle().Position();
            double radius = originalCircle.Circle().Radius();

            gp_Pnt newOrigin = position.Location();
            newOrigin.SetX(newOrigin.X() * _scaleFactor);
            newOrigin.SetY(newOrigin.Y() * _scaleFactor);
            newOrigin.SetZ(newOrigin.Z() * _scaleFactor);
            position.SetLocation(newOrigin);

            // Example: centre (1,2,0), radius 3 and factor 0.5 give centre (0.5,1,0) and radius
            // 1.5.
            radius *= _scaleFactor;

            // Create the scaled circle
            gp_Circ newCircle = new gp_Circ(position, radius);
            scaledShape = new BRepBuilderAPI_MakeEdge(newCircle, originalCircle.FirstParameter(), originalCircle.LastParameter()).Shape();

            return new BRepAdaptor_Curve(TopoDS.TopoDS.ToEdge(scaledShape)).Curve();
        }

        /// <summary>
        /// Follows the same pattern as ScaleCircle, with both radii multiplied. Example: radii 4
        /// and 2 with factor 1.5 become 6 and 3.
        /// </summary>
        private GeomAdaptor_Curve ScaleEllipse(GeomAdaptor_Curve originalEllipse, ref TopoDS_Shape scaledShape)
        {
            // Scale the point of origin and the major and the minor radii
            gp_Ax2 position = originalEllipse.Ellipse().Position();
            double majorRadius = originalEllipse.Ellipse().MajorRadius();
            double minorRadius = originalEllipse.Ellipse().MinorRadius();

            gp_Pnt newOrigin = position.Location();
            newOrigin.SetX(newOrigin.X() * _scaleFactor);
            newOrigin.SetY(newOrigin.Y() * _scaleFactor);
            newOrigin.SetZ(newOrigin.Z() * _scaleFactor);
            position.SetLocation(newOrigin);

            majorRadius *= _scaleFactor;
            minorRadius *= _scaleFactor;

            // Create the scaled ellipse
            gp_Elips newEllipse = new gp_Elips(position, majorRadius, minorRadius);
            scaledShape = new BRepBuilderAPI_MakeEdge(newEllipse, originalEllipse.FirstParameter(), originalEllipse.LastParameter()).Shape();

            return new BRepAdaptor_Curve(TopoDS.TopoDS.ToEdge(scaledShape)).Curve();
        }

        private GeomAdaptor_Curve ScaleBSpline(GeomAdaptor_Curve originalSpline, ref TopoDS_Shape scaledShape)
        {
            // Scale the control points of the BSpline
            GeomAdaptor_Curve scaledCurve = new GeomAdaptor_Curve(Geom_Curve.DownCast(originalSpline.Curve().Copy()), originalSpline.FirstParameter(), originalSpline.LastParameter());

            // Poles are indexed from 1. Knots and weights are unchanged, so the scaled spline
            // keeps the original parameter range.
            for (int i = 1; i <= scaledCurve.BSpline().NbPoles(); i++)
            {
                gp_Pnt newPole = scaledCurve.BSpline().Pole(i);
                newPole.SetX(newPole.X() * _scaleFactor);
                newPole.SetY(newPole.Y() * _scaleFactor);
                newPole.SetZ(newPole.Z() * _scaleFactor);
                scaledCurve.BSpline().SetPole(i, newPole);
            }

            // Unlike the other cases, the returned adaptor is the modified copy itself, not one
            // read back from the new edge.
            scaledShape = new BRepBuilderAPI_MakeEdge(scaledCurve.Curve(), scaledCurve.FirstParameter(), scaledCurve.LastParameter()).Shape();

            return scaledCurve;
        }
    }
}
