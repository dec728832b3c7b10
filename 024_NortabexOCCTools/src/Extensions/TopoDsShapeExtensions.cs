/*
 * Adds to a list the points where one edge touches another, as found by a BRepExtrema distance
 * computation.
 */
using System.Collections.Generic;
using BRepExtrema;
using GeomAbs;
using gp;
using TopoDS;
using Nortabex.OCCTools.Tools;

namespace Nortabex.OCCTools.Extensions
{
    public static class TopoDsShapeExtensions
    {
        public static void AddIntersections(this TopoDS_Shape shape, TopoDS_Shape other, List<gp_Pnt> points)
        {
            var confusion = Precision.Precision.Confusion();
            if (!shape.IsNull() && !other.IsNull())
            {
                // The computation is skipped only when both edges are B-spline curves.
                if (CurveConverter.EdgeToGeomAdaptorCurve(TopoDS.TopoDS.ToEdge(shape)).GetCurveType() != GeomAbs_CurveType.BSplineCurve ||
                    CurveConverter.EdgeToGeomAdaptorCurve(TopoDS.TopoDS.ToEdge(other)).GetCurveType() != GeomAbs_CurveType.BSplineCurve)
                {
                    var intersections = new BRepExtrema_DistShapeShape(shape, other);
                    intersections.SetDeflection(confusion);
                    if (intersections.Perform())
                    {
                        for (var i = 1; i <= intersections.NbSolution(); i++)
                        {
                            // Value() is the minimum distance shared by all solutions, so either
                            // every solution point on the other shape is added or none, depending
                            // on whether that distance is within Precision::Confusion.
                            if (intersections.Value() <= confusion)
                            {
                                var pnt = intersections.PointOnShape2(i);
                                points.Add(pnt);
                            }
                        }
                    }
                }
            }
        }
    }
}
