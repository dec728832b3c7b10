/*
 * Helpers over curves and curve lists. They split arcs and corners spanning π or more, find which
 * curves contain a point, cut out the chain of curves between two points, merge neighbours through
 * CurveJoiner, filter by Y and replace nearly flat arcs with lines. The list-rewriting methods
 * copy the input list before editing, so the caller's list keeps its size and order. Several loops
 * step their index back after a split or merge so that a changed position is examined again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Classes;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;

namespace Nortabex.Geometry.Extensions
{
    /// <summary>
    /// Provides functions to manipulate the geometric data.
    /// </summary>
    public static class CurveExtensions
    {
        /// <summary>
        /// Returns a suiteable iteration parameter. Especially for arcs.
        /// </summary>
        /// <param name="curve">The curve.</param>
        public static double GetFineIterationParameter(this ICurve curve)
        {
            // An arc's parameter is an angle, so a fixed length step of 1e-10 is divided by the
            // radius, with a floor of 1e-14. Example: radius 50 gives 2e-12; radius 1e5 gives
            // 1e-15, which is raised to 1e-14.
            if (curve is Arc arc)
            {
                return Math.Max(1e-10 / arc.Radius, 1e-14);
            }

            // Corners also get an angular step; every other curve uses 1e-10.
            return curve is Corner ? Constants2D.FineAngularTolerance : 1e-10;
        }

        /// <summary>
        /// Splits arcs that are greater or euqal max pi to subparts. (According to DIN 66025)
        /// </summary>
        /// <param name="curves">The curves.</param>
        public static List<ICurve> SplitArcsGreaterEqualPi(this List<ICurve> curves)
        {
            // An arc or corner whose parameter span is at least π, less a 1e-8 slack, is replaced
            // by two pieces split at its Middle parameter.
            List<ICurve> newList = new List<ICurve>(curves);

            void SplitArc(int n, Arc currentArc)
            {
                if (newList[n].End - newList[n].Start >= Math.PI - 1e-8)
                {
                    newList[n] = new Arc(currentArc, currentArc.Start, currentArc.Middle);
                    newList.Insert(n + 1, new Arc(currentArc, currentArc.Middle, currentArc.End));
                }
            }

            void SplitCorner(int o, Corner corner)
            {
                if (newList[o].End - newList[o].Start >= Math.PI - 1e-8)
                {
                    newList[o] = new Corner(corner.Axis, corner.Start, corner.Middle);
                    newList.Insert(o + 1, new Corner(corner.Axis, corner.Middle, corner.End));
                }
            }

            for (var i = 0; i < newList.Count; i++)
            {
                var count = newList.Count;
                if (newList[i] is Arc arc)
                {
                    SplitArc(i, arc);
                }

                if (newList[i] is Corner corner)
                {
                    SplitCorner(i, corner);
                }

                // After a split the index steps back, so the first piece is tested again and then
                // the second. Pieces still spanning π or more are split further until none remain.
                if (newList.Count > count)
                {
                    i--;
                }
            }

            return newList;
        }

        /// <summary>
        /// Returns, in list order, the index of each curve containing the point within 1e-8. A
        /// point on a shared endpoint yields both neighbours, and an empty list means no curve
        /// contains it.
        /// </summary>
        public static List<int> GetIndexOfPointContainingCurves<T>(this List<T> curves, IPoint point) where T : ICurve
        {
            List<int> curveDatas = new List<int>();

            for (var i = 0; i < curves.Count; i++)
            {
                var curve = curves[i];
                var isPointOnCurve = curve.IsPointOnCurve(point, 1e-8);
                if (isPointOnCurve)
                {
                    curveDatas.Add(i);
                }
            }

            return curveDatas;
        }

        public static List<T> GetCurvesBetween<T>(this List<T> curves, IPoint2D point2D1, IPoint2D point2D2)
            where T : ICurve
        {
            var point1 = new Point(point2D1.X, point2D1.Y, 0);
            var point2 = new Point(point2D2.X, point2D2.Y, 0);

            // The 2D points are lifted to z = 0; points closer than 1e-7 give an empty result.
            if (point1.Distance(point2) < 1e-7)
            {
                return new List<T>();
            }

            var curveData1 = GetIndexOfPointContainingCurves(curves, point1);
            var curveData2 = GetIndexOfPointContainingCurves(curves, point2);

            var curvesBetween = new List<T>();

            // Adds the part of the curve from startPoint's parameter to its end, skipped when
            // startPoint already is the end point, so a point on a junction contributes no
            // zero-length piece.
            void AddEndPartOfCurve(int curveIndex, IPoint startPoint)
            {
                if (startPoint.Distance(curves[curveIndex].EndPoint) > 1e-8)
                {
                    curves[curveIndex].Parameter(startPoint, out var p, 1e-8);
                    curvesBetween.Add(CurveFactory.CreateCurve(curves[curveIndex], p, curves[curveIndex].End));
                }
            }

            void AddFullCurvesBetween(int startIndex, int endIndex)
            {
                for (var j = startIndex + 1; j < endIndex; j++)
                {
                    curvesBetween.Add((T)curves[j].Clone());
                }
            }

            void AddStartPartOfCurve(int curveIndex, IPoint endPoint)
            {
                if (curves[curveIndex].StartPoint.Distance(endPoint) > 1e-8)
                {
                    curves[curveIndex].Parameter(endPoint, out var p, 1e-8);
                    curvesBetween.Add(CurveFactory.CreateCurve(curves[curveIndex], curves[curveIndex].Start, p));
                }
            }
            
            // If either point lies on no curve, the result stays empty. Point1 takes its lowest
            // matching index and point2 its highest.
            if (curveData1.Count > 0 && curveData2.Count > 0)
            {
                var index1 = curveData1.Min();
                var index2 = curveData2.Max();

                if (index1 == index2 && point1.Distance(point2) > 1e-8)
                {
                    curves[index1].Parameter(point1, out var p1, 1e-8);
                    curves[index1].Parameter(point2, out var p2, 1e-8);

                    // Both points on one curve: for an arc whose point1 parameter is not below
                    // point2's, the piece is created from point2 to point1 instead.
                    if (curves[index1] is Arc && p1 >= p2)
                    {
                        curvesBetween.Add(CurveFactory.CreateCurve(curves[index1], point2, point1));
                    }
                    else
                    {
                        curvesBetween.Add(CurveFactory.CreateCurve(curves[index1], point1, point2));
                    }
                }
                else if (index1 < index2)
                {
                    // The tail of point1's curve comes first, then cloned whole curves strictly
                    // between the two indices, then the head of point2's curve.
                    AddEndPartOfCurve(index1, point1);
                    AddFullCurvesBetween(index1, index2);
                    AddStartPartOfCurve(index2, point2);
                }
                else if (index2 < index1)
                {
                    // With the points in reverse list order the chain is still assembled in list
                    // order, starting from point2's curve, so pieces follow the curves' own
                    // direction.
                    AddEndPartOfCurve(index2, point2);
                    AddFullCurvesBetween(index2, index1);
                    AddStartPartOfCurve(index1, point1);
                }
            }

            return curvesBetween;
        }

        public static List<IContourCurve> JoinCurves(this List<IContourCurve> curves)
        {
            // After joining, any result that is not an IContourCurve is dropped by the final
            // OfType.
            return JoinCurves(curves.OfType<ICurve>().ToList()).OfType<IContourCurve>().ToList();
        }

        public static List<ICurve> JoinCurves(this List<ICurve> curves)
        {
            var outputCurves = new List<ICurve>(curves);

            // Each one-curve result replaces the pair, and the index steps back so the merged
            // curve is tried against the next one. Example: collinear lines A, B and C become AB
            // and then ABC, both at index 0. The last and first curves are not joined.
            for (var i = 0; i < outputCurves.Count - 1; i++)
            {
                var jointCurves = JoinCurves(outputCurves[i], outputCurves[i + 1]);
                if (jointCurves.Count == 1)
                {
                    outputCurves[i] = jointCurves[0];
                    outputCurves.RemoveAt(i + 1);
                    i--;
                }
            }

            return outputCurves;
        }

        public static List<T> RemoveOverlappingCurves<T>(this List<T> initialCurves)
            where T : ICurve
        {
            var curves = new List<T>(initialCurves);

            // Same adjacent-pair scan as JoinCurves, but through
            // CurveJoiner.RemoveOverlappingCurves.
            for (var i = 0; i < curves.Count - 1; i++)
            {
                var outputCurves = CurveJoiner.RemoveOverlappingCurves(curves[i], curves[i + 1]);
                if (outputCurves.Count == 1)
                {
                    curves.RemoveAt(i + 1);
                    curves.RemoveAt(i);
                    curves.Insert(i, (T) outputCurves.First());
                    i--;
                }
            }

            // The list is then treated as closed: the last and first curves are tested once, and a
            // single result goes to the front without being retested against its new neighbours.
            if (curves.Count > 1)
            {
                var outputCurves = CurveJoiner.RemoveOverlappingCurves(curves.Last(), curves.First());
                if (outputCurves.Count == 1)
                {
                    curves.Remove(curves.First());
                    curves.Remove(curves.Last());
                    curves.Insert(0, (T)outputCurves.First());
                }
            }

            return curves;
        }

        public static List<ICurve> RemoveCurvesBelowY(this List<ICurve> curves, double y)
        {
            // Only endpoints are checked, so a curve whose ends are both at or above y is kept
            // even if it dips below between them.
            return curves.Where(curve => !(curve.StartPoint.Y < y) && !(curve.EndPoint.Y < y)).ToList();
        }

        public static List<T> JoinCurvesCircular<T>(this List<T> curves, double tolerance = 1e-8,
            List<Type> notProcessedType = null) where T : ICurve
        {
            return CurveJoinerCircular.JoinCurvesCircular(curves, tolerance, notProcessedType);
        }


        public static List<ICurve> RemoveCurvesAboveY(this List<ICurve> curves, double y)
        {
            return curves.Where(curve => !(curve.StartPoint.Y > y) && !(curve.EndPoint.Y > y)).ToList();
        }

        public static bool InnerCornerTransition(this ICurve curve1, ICurve curve2)
        {
            // The tolerance is 10° / 1000 ≈ 1.745e-4 rad. The transition is an inner corner when
            // the signed angle about +Z from curve1's end tangent to curve2's start tangent is
            // below about -1.755e-4.
            var angleEpsilon = 10.0 * Math.PI / 180 / 1000;

            var angle = VectorExtensions.GetIntersectionAngleWithRef(curve1.EndDerivative.Tangent,
                curve2.StartDerivative.Tangent
                , new Vector(0, 0, 1));

            return angle < -(angleEpsilon + 1e-6);
        }

        public static List<T> ReplaceFlatArcsWithLines<T>(this List<T> curves)
            where T : ICurve
        {
            var newCurves = new List<T>(curves);

            for (var i = 0; i < newCurves.Count; i++)
            {
                // Arcs whose Height is below 1e-10 are rebuilt as lines between the same
                // endpoints.
                if (newCurves[i] is Arc arc && arc.Height() < 1e-10)
                {
                    newCurves[i] = (T) CurveFactory.CreateCurve(arc, new Line(arc.StartPoint, arc.EndPoint).GaCurve);

                    // The new line is joined with the previous curve if possible. After a merge
                    // the index steps back so that the element shifted into position i is not
                    // skipped.
                    if (i > 0)
                    {
                        var newCurve = JoinCurves(newCurves[i - 1], newCurves[i]).ToList();
                        if (newCurve.Count == 1)
                        {
                            newCurves[i - 1] = (T)newCurve[0];
                            newCurves.RemoveAt(i);
                            i--;
                        }
                    }
                }
            }

            return newCurves;
        }

        /// <summary>
        /// Callers treat a one-element result as a successful merge of the two curves.
        /// </summary>
        public static List<ICurve> JoinCurves(this ICurve curve1, ICurve curve2)
        {
            return CurveJoiner.JoinCurves(curve1, curve2);
        }
    }
}
