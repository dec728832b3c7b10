/*
 * Builds a copy of a planar curve shifted sideways by a fixed distance. GetOffsetCurve picks a
 * method by curve type. Lines move their two end points, and circles change their radius.
 * B-splines are sampled, each sample is moved, and a new spline is fitted through the moved
 * points. The side is the curve tangent crossed with the stored direction vector, so a negative
 * offset moves to the other side, and any other curve type yields null.
 */
using Nortabex.Geometry.Common;
using System.Collections.Generic;
using BRepAdaptor;
using BRepBuilderAPI;
using Geom;
using GeomAbs;
using GeomAdaptor;
using gp;
using Nortabex.OCCTools.Collections;
using TopoDS;

namespace Nortabex.OCCTools.Tools
{
    public class OffsetCurve
    {
        public CalculationSettings Settings { get; set; }
        double _offset;
        gp_Vec _direction = new gp_Vec(0, 0, 1);
        GeomAdaptorToolCollection m_GeomAdaptorToolCollection = new GeomAdaptorToolCollection();

        public OffsetCurve(double offset, gp_Vec direction)
        {
            _offset = offset;
            _direction = direction;
            Settings = new CalculationSettings();
        }


        /// <summary>
        /// Returns null for curve types other than line, circle and B-spline, so callers must
        /// handle a missing result.
        /// </summary>
        public GeomAdaptor_Curve GetOffsetCurve(GeomAdaptor_Curve curve)
        {
            switch (curve.GetCurveType())
            {
                case GeomAbs_CurveType.GeomAbs_Line:
                    return GetLineOffsetCurve(curve);
                case GeomAbs_CurveType.GeomAbs_Circle:
                    return GetCircleOffsetCurve(curve);
                case GeomAbs_CurveType.GeomAbs_BSplineCurve:
                    return GetBSplineOffsetCurve(curve);
            }
            return null;
        }

        public GeomAdaptor_Curve GetLineOffsetCurve(GeomAdaptor_Curve line)
        {
            GeomAdaptor_Curve linOffsetCurve = new GeomAdaptor_Curve();
            if (line.GetCurveType() == GeomAbs_CurveType.GeomAbs_Line)
            {
                gp_Pnt linP1 = new gp_Pnt();
                gp_Vec linD1 = new gp_Vec();
                gp_Pnt linP2 = new gp_Pnt();
                gp_Vec linD2 = new gp_Vec();


                // The normal is the tangent crossed with _direction. For a line from (0,0,0) to
                // (10,0,0) with direction (0,0,1) it is (0,-1,0), so an offset of 2 moves both
                // ends to y = -2.
                line.D1(line.FirstParameter(), ref linP1, ref linD1);
                gp_Vec normalSOC_1 = linD1.Crossed(_direction);
                normalSOC_1.Normalize();

                line.D1(line.LastParameter(), ref linP2, ref linD2);
                gp_Vec normalEOC_1 = linD2.Crossed(_direction);
                normalEOC_1.Normalize();

                linP1.SetX(linP1.X() + _offset * normalSOC_1.X());
                linP1.SetY(linP1.Y() + _offset * normalSOC_1.Y());
                linP1.SetZ(linP1.Z() + _offset * normalSOC_1.Z());

                linP2.SetX(linP2.X() + _offset * normalEOC_1.X());
                linP2.SetY(linP2.Y() + _offset * normalEOC_1.Y());
                linP2.SetZ(linP2.Z() + _offset * normalEOC_1.Z());
                // If the moved end points lie within Settings.Tolerance of each other, no edge is
                // built and the empty adaptor created above is returned.
                if (linP1.Distance(linP2) > Settings.Tolerance)
                {
                    linOffsetCurve = new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(linP1, linP2).Edge()).Curve();
                }
            }
            return linOffsetCurve;
        }

        public GeomAdaptor_Curve GetCircleOffsetCurve(GeomAdaptor_Curve circle)
        {
            GeomAdaptor_Curve circOffsetCurve = new GeomAdaptor_Curve();
            if (circle.GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle)
            {
                Geom_Circle helpCurve = new Geom_Circle(circle.Circle());
                // A clockwise circle shrinks by the offset and any other circle grows, so the side
                // follows the direction of travel. Radius 5 with offset 2 gives 3 when clockwise
                // and 7 otherwise. Abs turns radius 5 with offset 7, clockwise, into 2.
                if (GeomAdaptorToolCollection.Default.GetCircleDirection(circle) == Direction.ClockWise)
                {
                    helpCurve.SetRadius(System.Math.Abs(helpCurve.Radius() - _offset));
                }
                else
                {
                    helpCurve.SetRadius(System.Math.Abs(helpCurve.Radius() + _offset));
                }
                // The new arc keeps the source parameter range, so it covers the same angular span
                // as the original.
                circOffsetCurve = new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(helpCurve, circle.FirstParameter(), circle.LastParameter()).Edge()).Curve();
            }
            return circOffsetCurve;
        }

        public GeomAdaptor_Curve GetBSplineOffsetCurve(GeomAdaptor_Curve Spline)
        {
            List<TopoDS_Shape> ShapeBuffer = new List<TopoDS_Shape>();
            List<gp_Pnt> Points = new List<gp_Pnt>();
            List<gp_Vec> Tangents = new List<gp_Vec>();

            // Sampling fills Tangents in step with Points, and makeOffsetPoints indexes both lists
            // with the same i.
            Points = m_GeomAdaptorToolCollection.SplitCurveToPoints_DeflectionAngle(Spline, Settings.MaximumSegmentHeight, Settings.MaximumAngleVariation, ref Tangents, ref ShapeBuffer);

            List<gp_Pnt> OffsetPoints = makeOffsetPoints(Points, Tangents);
            // The fitted spline is closed exactly when the source curve is closed.
            var BSpline = new GeomToolCollection().MakeSpline(OffsetPoints, Spline.IsClosed(), true);
            return new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(BSpline).Edge()).Curve();
        }

        /// <summary>
        /// Moves each sample by _offset along its tangent crossed with _direction. It works on
        /// copies of the points and tangents, so the input lists are not changed.
        /// </summary>
        private List<gp_Pnt> makeOffsetPoints(List<gp_Pnt> Points, List<gp_Vec> Tangents)
        {
            List<gp_Pnt> OffsetPoints = new List<gp_Pnt>();
            gp_Pnt Ref = new gp_Pnt();
            gp_Vec Norm = new gp_Vec();
            gp_Vec Tang = new gp_Vec();
            for (int i = 0; i < Points.Count; i++)
            {
                Ref = Points[i].MakeCopy();
                Tang = Tangents[i].MakeCopy();
                Norm = Tang.Crossed(_direction);
                Norm.Normalize();

                Ref.SetX(Ref.X() + _offset * Norm.X());
                Ref.SetY(Ref.Y() + _offset * Norm.Y());
                Ref.SetZ(Ref.Z() + _offset * Norm.Z());
                OffsetPoints.Add(Ref);
            }
            return OffsetPoints;
        }
    }
}
