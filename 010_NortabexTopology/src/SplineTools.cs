/*
 * Builds a B-spline through a chain of connected straight edges that contains a given line. Each
 * shape is turned into its first curve. The shape matching the line is the seed, and lines
 * touching its end, then its start, are collected in chain order and removed from the caller's
 * list. The collected shapes are read back as curves and sorted as an open contour. Their
 * consecutive end points go to BSplineFactory.MakeSpline, and the spline is closed when the chain
 * returns to its first point.
 */
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using TopAbs;
using TopoDS;

namespace Nortabex.Topology
{
    public static class SplineTools
    {
        /// <summary>
        /// Absolute tolerance used for every point and curve equality test in this class.
        /// </summary>
        public const double Tolerance = 0.000001;
        #region Spline
        public static (BSpline bspline, List<TopoDS_Shape> shapes) CreateSpline(IList<TopoDS_Shape> shapes, Line line)
        {
            // Index i in curves matches index i in shapes; a shape with no curve gives a null
            // entry, so the two lists stay aligned.
            var curves = (from x in shapes
                          let t = x.ToCurves().FirstOrDefault()
                          select t != null ? CurveFactory.CreateCurve(t) : null).ToList();

            //pick first line
            var curve = (from x in curves
                         where (x != null && x.IsEqual(line, SplineTools.Tolerance))
                         select x).FirstOrDefault();
            // With no matching line, nothing is removed from shapes and (null, null) is returned.
            if (curve != null)
            {
                // The seed shape becomes the first chain element; both lists lose it at the same
                // index, so later indices still match.
                var newShapes = new List<TopoDS_Shape> { shapes[curves.IndexOf(curve)] };
                shapes.Remove(shapes[curves.IndexOf(curve)]);
                curves.Remove(curve);

                //for line case:
                var startPoint = curve.StartPoint;
                var iPoint = curve.EndPoint;

                //get rest of curves
                IPoint compPoint, compPoint2;
                // b records whether the last pass found a connecting line; the loop ends after a
                // pass with no match or when curves runs out.
                var b = true;
                //select next
                while (b && curves.Count > 0)
                {
                    b = false;
                    for (int i = 0; i < curves.Count; i++)
                    {
                        // Only straight lines are chained; other curve types and null entries stay
                        // in shapes.
                        if (curves[i] is Line)
                        {
                            compPoint = curves[i].StartPoint;
                            compPoint2 = curves[i].EndPoint;
                            if (iPoint.IsEqual(compPoint, SplineTools.Tolerance) || iPoint.IsEqual(compPoint2, SplineTools.Tolerance))
                            {
                                b = true;
                                newShapes.Add(shapes[i]);
                                shapes.RemoveAt(i);
                                curves.RemoveAt(i);
                                // iPoint moves to the far end of the added line, e.g. iPoint (1,0)
                                // and a line (2,0)-(1,0) give (2,0); the break restarts the scan
                                // at index 0 because both lists just shrank.
                                iPoint = (iPoint.IsEqual(compPoint, SplineTools.Tolerance)) ? new Point(compPoint2) : new Point(compPoint);
                                break;
                            }
                        }

                    }
                }
                //select previous
                b = true;
                while (b && curves.Count > 0)
                {
                    b = false;
                    for (int i = 0; i < curves.Count; i++)
                    {
                        if (curves[i] is Line)
                        {
                            compPoint = curves[i].StartPoint;
                            compPoint2 = curves[i].EndPoint;
                            if (startPoint.IsEqual(compPoint, SplineTools.Tolerance) || startPoint.IsEqual(compPoint2, SplineTools.Tolerance))
                            {
                                b = true;
                                // Lines found on the start side are inserted at the front, so
                                // newShapes stays in chain order.
                                newShapes.Insert(0, shapes[i]);
                                shapes.RemoveAt(i);
                                curves.RemoveAt(i);
                                startPoint = (startPoint.IsEqual(compPoint2, SplineTools.Tolerance)) ? new Point(compPoint) : new Point(compPoint2);
                                break;
                            }
                        }

                    }
                }

                // The chain is re-read from its shapes, taking every curve of each shape rather
                // than only the first.
                curves = (from x in newShapes.SelectMany(s => s.ToCurves<ICurve>())
                          select x).ToList();

                // If the first curve's end touches neither end of the second, the first curve is
                // reversed so its end meets the chain.
                if (curves.Count > 1 && !curves[0].EndPoint.IsEqual(curves[1].StartPoint, Tolerance) && !curves[0].EndPoint.IsEqual(curves[1].EndPoint, Tolerance))
                {
                    curves[0] = ((IReversible)curves[0]).Reverse();
                }


                //close
                var isClosed = false;

                curves = new SortCurves(curves, TypeOfContour.Open).SortedCurves.ToList();
                var points = new List<IPoint>();


                try
                {
                    // Points are collected only while each curve starts where the previous one
                    // ended, and the first gap stops the list; an empty curve list throws here and
                    // ends in (null, null) through the catch.
                    points.Add(curves[0].StartPoint);
                    points.Add(curves[0].EndPoint);

                    for (int i = 1; i < curves.Count; i++)
                    {
                        if (!curves[i - 1].EndPoint.IsEqual(curves[i].StartPoint, SplineTools.Tolerance))
                        {
                            break;
                        }
                        points.Add(curves[i].EndPoint);
                    }

                    //BSplineFactory (is Closed, is Periodic)

                    if (points[0].IsEqual(points[points.Count-1], SplineTools.Tolerance))
                    {
                        // E.g. lines (0,0)-(1,0), (1,0)-(1,1) and (1,1)-(0,0) give the points
                        // (0,0), (1,0), (1,1), (0,0), so the chain counts as closed.
                        isClosed = true;
                    }
                    
                    // A single connected line gives only two points and falls through to (null,
                    // null).
                    if (points.Count > 2)
                    {
                        if (isClosed)
                        {
                            // The repeated closing point is dropped, leaving (0,0), (1,0), (1,1)
                            // in the example, and closure is passed as a flag instead.
                            points.RemoveAt(points.Count - 1);
                        }
                        return (new BSpline(BSplineFactory.MakeSpline((from p in points
                                                                       select new Point(p)).ToList<IPoint>(),
                                                                       isClosed, false)), newShapes);
                    }
                    
                }
                catch
                {

                }
            }
            // Reached when no line matched, too few points were found or an exception was
            // swallowed; shapes already removed from the caller's list stay removed.
            return (null, null);
        }
        #endregion
    }
}
