using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;
using Point = Nortabex.Geometry.Core.Classes.Point;
using Vector = Nortabex.Geometry.Core.Classes.Vector;

namespace Nortabex.Geometry.Core.Tools
{
    [ExcludedFromCodeAnalysis]
    public class CloseTools
    {
        /// <summary>
        /// Outcome of a gap-closing run. NoGapsFound means every joint already matched, NoError
        /// means at least one gap was found and all were closed, and UnknowError means an exception
        /// stopped the run.
        /// </summary>
        public enum ClosingError
        {
            NoError,
            NoGapsFound,
            NotAbleToCloseAllGaps,
            UnknowError
        }

        #region Methods

        /// <summary>
        /// the function tries to close gaps
        /// </summary>
        /// <param name="curves">the curves with gaps in it</param>
        /// <param name="openContour"></param>
        /// <param name="error"></param>
        /// <returns>a closed list of curves -- null if it was not possible to close all gaps</returns>
        public static List<ICurve> CloseGaps(List<ICurve> curves, bool openContour, out ClosingError error)
        {
            // This index list stays empty, so CloseGapsWithCorrespondingIndices skips all index
            // bookkeeping and only the curves are rebuilt.
            var correspondingIndex = new List<int>();
            return CloseGapsWithCorrespondingIndices(curves, ref correspondingIndex, openContour, out error);
        }

        /// <summary>
        /// the function tries to close gaps in curves with corresponding indices
        /// </summary>
        /// <param name="curves">the curves with gaps in it</param>
        /// <param name="correspondingIndex">the corresponding indices of the curves</param>
        /// <param name="openContour"></param>
        /// <param name="error"></param>
        /// <returns>
        /// a closed list of curves -- null if it was not possible to close all gaps
        /// correspondingIndex is also changed, it's made the same list as the curves with new splitet curves etc.
        /// </returns>
        public static List<ICurve> CloseGapsWithCorrespondingIndices(List<ICurve> curves, ref List<int> correspondingIndex, bool openContour, out ClosingError error)
        {
            // The loop inserts and removes curves, so it works on a copy and the caller's list
            // keeps its order. correspondingIndex, by contrast, is edited in place through the
            // ref.
            curves = new List<ICurve>(curves);
            var lastToFirstFound = false;

            // This stays NoGapsFound only if no joint ever differs. The first gap turns it into
            // NoError, and a later NotAbleToCloseAllGaps is never turned back.
            error = ClosingError.NoGapsFound;

            try
            {
                for (var i = 0; i < curves.Count - 1; i++)
                {
                    // Two curves count as joined when curve i ends within 1e-08 of where curve i+1
                    // starts. Anything farther apart is treated as a gap.
                    if (!curves[i].EndPoint.IsEqual(curves[i + 1].StartPoint, 1e-08))
                    {
                        // gap found!
                        // mark that there was a gap
                        error = error == ClosingError.NoGapsFound ? ClosingError.NoError : error;

                        // Both results must be non-null for the gap to count as closed. The first
                        // list replaces curves[i] and the second replaces curves[i + 1].
                        var (curvesReplacingCurve1, curvesReplacingCurve2) = CloseGapBetweenCurvesWithBestStrategy(curves[i], curves[i + 1]);

                        if (curvesReplacingCurve1 != null && curvesReplacingCurve2 != null)
                        {
                            if (curvesReplacingCurve1 != null)
                            {
                                curves.RemoveAt(i);
                                curves.InsertRange(i, curvesReplacingCurve1);

                                // An empty index list means the caller tracks no indices.
                                // Otherwise every replacement curve inherits the index of the
                                // curve it replaced, so both lists keep the same length.
                                if (correspondingIndex.Count > 0)
                                {
                                    var correspondingIndex2 = correspondingIndex[i];
                                    correspondingIndex.RemoveAt(i);

                                    for (int j = 0; j < curvesReplacingCurve1.Count; j++)
                                    {
                                        correspondingIndex.Insert(i + j, correspondingIndex2);
                                    }
                                }

                                // This moves i past the curves that replaced curve1, so it now
                                // points at the old curve2 slot.
                                i = i + curvesReplacingCurve1.Count;
                            }

                            if (curvesReplacingCurve2 != null)
                            {
                                curves.RemoveAt(i);
                                curves.InsertRange(i, curvesReplacingCurve2);

                                if (correspondingIndex.Count > 0)
                                {
                                    var correspondingIndex2 = correspondingIndex[i];
                                    correspondingIndex.RemoveAt(i);

                                    for (int j = 0; j < curvesReplacingCurve2.Count; j++)
                                    {
                                        correspondingIndex.Insert(i + j, correspondingIndex2);
                                    }
                                }

                                i = i + curvesReplacingCurve2.Count;
                            }

                            // This steps back so the joints around the new curves are checked
                            // again after the loop's i++. For example, a gap at i = 3 with 2
                            // replacement curves and then 1 gives i = 6, which becomes 4, and the
                            // next check starts at 5.
                            i = i > 1 ? i - 2 : 0;
                        }
                        else
                        {
                            // cancel the action because it is not able to close the gap
                            error = ClosingError.NotAbleToCloseAllGaps;
                        }
                    }

                    // Closed contours also need their last-to-first joint checked. When the last
                    // pair is reached, the first curve is moved to the end, which makes that joint
                    // a normal pair. The flag limits this rotation to a single time, and i-- makes
                    // the loop look at the new last pair.
                    if (!lastToFirstFound && i == curves.Count - 2 && !openContour)
                    {
                        curves.Add(curves[0]);
                        curves.RemoveAt(0);
                        if (correspondingIndex.Count > 0)
                        {
                            correspondingIndex.Add(correspondingIndex[0]);
                            correspondingIndex.RemoveAt(0);
                        }
                        lastToFirstFound = true;
                        i--;
                    }
                }

                return curves;
            }
            catch (Exception)
            {
                // Any exception ends the run. The method then returns the copy as far as it was
                // modified, not null, so callers must check error.
                error = ClosingError.UnknowError;
                return curves;
            }
        }

        /// <summary>
        /// the function gets two curves and replaces one curve with one or more other curves, the second curve will be also
        /// changed
        /// </summary>
        /// <param name="curve1">the curve in which the second curve starts</param>
        /// <param name="curve2"></param>
        /// <returns>first-curve-set will replace curve1. it consists of at least one curve.
        /// second-curve-set will replace curve2. Usually it is only the curve2 enclosed.</returns>
        public static (List<ICurve>, List<ICurve>) CloseGapBetweenCurvesWithBestStrategy(ICurve curve1, ICurve curve2)
        {
            // The strategies are tried from least to most invasive: trimming at a real
            // intersection, moving a line's end, adding tangent connectors, and finally adding a
            // plain bridging line. The first one that succeeds wins.
            var (curve1Result, curve2Result) = CloseWithIntersection(curve1, curve2);

            if (curve1Result != null)
            {
                // Single-curve results are wrapped in lists so every strategy returns the same
                // shape to the caller.
                return (new List<ICurve> { curve1Result }, new List<ICurve> { curve2Result });
            }

            (curve1Result, curve2Result) = CloseWithShiftingStartEndPointOfALine(curve1, curve2);

            if (curve1Result != null)
            {
                return (new List<ICurve> { curve1Result }, new List<ICurve> { curve2Result });
            }

            var (tmpCurve1Result, tmpCurve2Result) = CloseWithIntersectionOfTangents(curve1, curve2);

            if (tmpCurve1Result != null && tmpCurve2Result != null)
            {
                return (tmpCurve1Result, tmpCurve2Result);
            }

            (tmpCurve1Result, tmpCurve2Result) = CloseWithConnectingEnds(curve1, curve2);

            if (tmpCurve1Result != null && tmpCurve2Result != null)
            {
                return (tmpCurve1Result, tmpCurve2Result);
            }

            // (null, null) tells the caller that none of the strategies could close this gap.
            return (null, null);
        }

        /// <summary>
        /// the function tries to close a gap with cutting both curves at their intersection
        /// it is  mostly not succeding
        /// </summary>
        /// <param name="curve1">
        ///     the first curve, only its end is important
        ///     calling curve, the result will use the calling curve as first curve
        /// </param>
        /// <param name="curve2">
        ///     the second curve, only its start is important
        ///     parameter curve, the result will alter this curve
        /// </param>
        /// <returns>a list of curves for curve1 and for curve2, if intersection was not possible it returns null</returns>
        public static (ICurve, ICurve) CloseWithIntersection(ICurve curve1, ICurve curve2)
        {
            // check parallel
            if (curve1.GetType() == curve2.GetType())
            {
                switch (curve1)
                {
                    // When both arcs lie on the same circle they overlap rather than intersect.
                    // Curve1 is rebuilt on its own geometry from its start to curve2's start,
                    // which removes the overlap and leaves curve2 unchanged.
                    case Arc arc1:
                        {
                            // if the two arcs lie on the same circle, then stop iterating here
                            if (arc1.Center.IsEqual(((Arc)curve2).Center, 1e-10) &&
                                arc1.Radius.Equals(((Arc)curve2).Radius))
                            {
                                if (!arc1.StartPoint.IsEqual(((Arc)curve2).StartPoint,
                                    1e-10))
                                {
                                    return (CurveFactory.CreateCurve(arc1, arc1.StartPoint, ((Arc)curve2).StartPoint), curve2);
                                }

                                break;
                            }

                            break;
                        }
                    case Line line1:
                        {
                            // Collinear lines that overlap are handled the same way: curve1 is cut
                            // to end where curve2 begins.
                            if (line1.MiddleDerivative.Tangent.IsCollinearTo(((Line)curve2).MiddleDerivative
                                    .Tangent) &&
                                line1.IsOverlapping((Line)curve2) &&
                                !line1.StartPoint.IsEqual(
                                    ((Line)curve2).StartPoint, 1e-10))
                            {
                                return (CurveFactory.CreateCurve(line1, line1.StartPoint, ((Line)curve2).StartPoint), curve2);
                            }

                            break;
                        }
                }
            }

            // The intersection is computed on the underlying geometric curves taken from GaCurve,
            // not on the trimmed pieces. This lets it find points beyond the current ends, where
            // one curve has to be extended to reach the other.
            var intersection = new Intersection(
                CurveFactory.CreateCurve(GeomAdaptorCurveFactory.CreateCurve(((CurveBase)curve1).GaCurve.Curve())),
                CurveFactory.CreateCurve(GeomAdaptorCurveFactory.CreateCurve(((CurveBase)curve2).GaCurve.Curve())));

            var solutions = new List<ConnectionIntersectionData>();
            // Each parameter pair becomes a candidate in which both curves are cut or extended at
            // that intersection.
            solutions.AddRange(intersection.Parameter1.Select((x, i) => new ConnectionIntersectionData(curve1, x, curve2, intersection.Parameter2[i])));

            // Only candidates where both modified curves exist and meet within 1e-08 are kept.
            var sols = solutions.Where(x => x.ConnectedCurve1 != null && x.ConnectedCurve2 != null && x.Gap < 1e-08).ToList();

            if (sols.Count == 0)
            {
                return (null, null);
            }

            // This prefers the candidate that changes the two curve lengths the least in total.
            var solutionLength = sols.OrderBy(x => x.DeltaLength1 + x.DeltaLength2).First();

            // Among candidates whose end lies within 0.001 of that preferred point, the one with
            // the smallest remaining gap is chosen. The preferred candidate is itself in this set,
            // so First() always has an element.
            var solutionGap = sols.Where(
                    x => x.ConnectedCurve1.EndPoint.Distance(solutionLength.ConnectedCurve1.EndPoint) <
                     0.001)
                .OrderBy(x => x.Gap).First();

            return (solutionGap?.ConnectedCurve1, solutionGap?.ConnectedCurve2);
        }

        /// <summary>
        /// the function tries to close a gap with moving the startpoint of curve2 or the endpoint of curve1
        /// </summary>
        /// <param name="curve1">
        ///     the first curve, only its end is important
        ///     normally the calling code
        /// </param>
        /// <param name="curve2">
        ///     the second curve, only its start is important
        ///     normally the parameter
        /// </param>
        /// <returns>a list of curves for curve1 and for curve2, if intersection was not possible it returns null</returns>
        public static (ICurve, ICurve) CloseWithShiftingStartEndPointOfALine(ICurve curve1, ICurve curve2)
        {
            // This is the angle tolerance used below. The shifted line must keep its direction
            // within this bound.
            double maxDifferenceAngle = 1.7453292519943296e-05;
            // Exactly one of the two curves must be a line, because only the line is moved. If
            // both or neither are lines, this strategy does not apply.
            if ((((CurveBase)curve1).GaCurve.GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Line && ((CurveBase)curve2).GaCurve.GetCurveType() != GeomAbs.GeomAbs_CurveType.GeomAbs_Line)
                || (((CurveBase)curve1).GaCurve.GetCurveType() != GeomAbs.GeomAbs_CurveType.GeomAbs_Line && ((CurveBase)curve2).GaCurve.GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Line))
            {
                var pnt = new gp.gp_Pnt();
                var tangent = new gp.gp_Vec();

                var radiusCurveType = ((CurveBase)curve1).GaCurve.GetCurveType();
                if (radiusCurveType == GeomAbs.GeomAbs_CurveType.GeomAbs_Line) // is curve1 a line
                {
                    // A trial edge is built from the line's start, and its direction is compared
                    // with the line's own tangent. If the two agree, replacing the line keeps the
                    // same direction.
                    var newCurve = TopoDsFactory.CreateEdge(curve1.StartPoint, curve2.StartPoint);

                    var geomCurveAdaptor = newCurve.ToGeomAdaptorCurve();
                    geomCurveAdaptor.D1(geomCurveAdaptor.FirstParameter(), ref pnt, ref tangent);
                    if (curve1.EndDerivative.Tangent.GetIntersectionAngle(new Vector(tangent)) < maxDifferenceAngle)
                    {
                        curve1 = CurveFactory.CreateCurve(curve1, geomCurveAdaptor);
                        return (curve1, curve2);
                    }
                }
                else // is curve2 a line
                {
                    // This is the mirror case: curve2 is the line, and its replacement edge is
                    // checked against its start tangent.
                    var newCurve = TopoDsFactory.CreateEdge(curve1.EndPoint, curve2.EndPoint);

                    var geomCurveAdaptor = newCurve.ToGeomAdaptorCurve();
                    geomCurveAdaptor.D1(geomCurveAdaptor.FirstParameter(), ref pnt, ref tangent);
                    if (curve2.StartDerivative.Tangent.GetIntersectionAngle(new Vector(tangent)) < maxDifferenceAngle)
                    {
                        curve2 = CurveFactory.CreateCurve(curve2, geomCurveAdaptor);
                        return (curve1, curve2);
                    }
                }
            }

            return (null, null);
        }

        /// <summary>
        /// the function tries to close a gap with intersections of the tangents of the endpoints
        /// </summary>
        /// <param name="curve1">
        ///     the first curve, only its end is important
        ///     normally the calling code
        /// </param>
        /// <param name="curve2">
        ///     the second curve, only its start is important
        ///     normally the parameter
        /// </param>
        /// <returns>a list of curves for curve1 and for curve2, if intersection was not possible it returns null</returns>
        public static (List<ICurve>, List<ICurve>) CloseWithIntersectionOfTangents(ICurve curve1, ICurve curve2)
        {
            // These are infinite tangent lines at the joint, one leaving curve1's end and one
            // arriving at curve2's start. Connectors are built along them.
            var tangent1 = new Line(curve1.EndDerivative.Point, curve1.EndDerivative.Tangent);
            var tangent2 = new Line(curve2.StartDerivative.Point, curve2.StartDerivative.Tangent);

            var curvesFromTangentIntersection =
                new List<(List<ICurve>, List<ICurve>, double)>();

            // intersection of tangent1 with tangent2
            #region intersection tangent1 with tangent2
            {
                var intersectionTangent1Curv2 = new Intersection(tangent1, tangent2);

                var possibleIntersectionPointsTangent1Curv2 = new List<(IPoint intersection, double paramCurve1, double paramCurve2)>();

                for (var i = 0; i < intersectionTangent1Curv2.IntersectionPoints.Count; i++)
                {
                    // Intersections are kept only if they lie ahead of curve1's end on tangent1
                    // and before curve2's start on tangent2, measured against each line's Middle
                    // parameter.
                    if (intersectionTangent1Curv2.Parameter1[i] > tangent1.Middle && intersectionTangent1Curv2.Parameter2[i] < tangent2.Middle)
                    {
                        possibleIntersectionPointsTangent1Curv2.Add((intersectionTangent1Curv2.IntersectionPoints[i], intersectionTangent1Curv2.Parameter1[i], intersectionTangent1Curv2.Parameter1[i]));
                    }
                }

                for (var i = 0; i < possibleIntersectionPointsTangent1Curv2.Count; i++)
                {
                    var curveReplacingCurv1 = new List<ICurve>();
                    var curveReplacingCurv2 = new List<ICurve>();

                    var intersectionPoint = tangent1.Point(possibleIntersectionPointsTangent1Curv2[i].paramCurve2);

                    curveReplacingCurv1.Add(curve1);
                    // A connector is added only if it would not be too short, so no
                    // near-zero-length segments are produced.
                    if (CurveFactory.DistanceNotTooShort(intersectionPoint, curve1.EndPoint))
                    {
                        curveReplacingCurv1.Add(CurveFactory.CreateCurve(curve1, new Line(curve1.EndPoint, intersectionPoint)));
                    }

                    if (CurveFactory.DistanceNotTooShort(intersectionPoint, curve2.StartPoint))
                    {
                        curveReplacingCurv2.Add(CurveFactory.CreateCurve(curve2, new Line(intersectionPoint, curve2.StartPoint)));
                    }
                    curveReplacingCurv2.Add(curve2);

                    // The score is the length added by the connectors. The candidate with the
                    // smallest score wins at the end.
                    var length = curve1.EndPoint.Distance(intersectionPoint)
                            + curve2.StartPoint.Distance(intersectionPoint);

                    curvesFromTangentIntersection.Add(new ValueTuple<List<ICurve>, List<ICurve>, double>(curveReplacingCurv1, curveReplacingCurv2, length));
                    //yet there are 2 curves to close the gap --> the one with the smaller correcting tangents will be choiced and the other one will be ignored
                }
            }
            //intersection tangent1 with tangent2 ends here
            #endregion

            // intersection of tangent1 with the beginning of curve2
            #region intersection tangent1 with the beginning of curve2
            {
                // Tangent1 is intersected with curve2 itself. A hit trims curve2 to start at that
                // point instead of adding a second connector.
                var intersectionTangent1 = new Intersection(tangent1, curve2);

                var possibleIntersectionPointsTangent1 = new List<(IPoint intersection, double paramCurve1, double paramCurve2)>();

                for (var i = 0; i < intersectionTangent1.IntersectionPoints.Count; i++)
                {
                    if (intersectionTangent1.Parameter1[i] > tangent1.Middle)
                    {
                        possibleIntersectionPointsTangent1.Add((intersectionTangent1.IntersectionPoints[i], intersectionTangent1.Parameter1[i], intersectionTangent1.Parameter1[i]));
                    }
                }

                for (var i = 0; i < possibleIntersectionPointsTangent1.Count; i++)
                {
                    var curveReplacingCurv1 = new List<ICurve>();

                    var intersectionPoint = tangent1.Point(possibleIntersectionPointsTangent1[i].paramCurve2);

                    curveReplacingCurv1.Add(curve1);
                    if (CurveFactory.DistanceNotTooShort(intersectionPoint, curve1.EndPoint))
                    {
                        curveReplacingCurv1.Add(CurveFactory.CreateCurve(curve1, new Line(curve1.EndPoint, intersectionPoint)));
                    }

                    //now: curveReplacingCurv1 = [curve1, line/nothing]

                    var curveReplacingCurv2 = new List<ICurve>();
                    // If the hit is not distinct from curve2's end, curve2 is dropped entirely and
                    // its replacement list stays empty.
                    if (CurveFactory.DistanceNotTooShort(intersectionPoint, curve2.EndPoint))
                    {
                        curve2.Parameter(intersectionPoint, out var param);
                        curveReplacingCurv2.Add(CurveFactory.CreateCurve(curve2, param, curve2.End));
                    }
                    //now: curveReplacingCurv2 = [curv2Part/nothing]

                    var length = curve1.EndPoint.Distance(intersectionPoint) + curve2.StartPoint.Distance(intersectionPoint);

                    curvesFromTangentIntersection.Add(new ValueTuple<List<ICurve>, List<ICurve>, double>(curveReplacingCurv1, curveReplacingCurv2, length));
                    //yet there are 2 curves to close the gap --> the one with the smaller correcting tangents will be choiced and the other one will be ignored
                }
            }

            #endregion

            // intersection of tangent2 with the end of curve1
            #region intersection of tangent2 with the end of curve1
            {
                // Mirror case: tangent2 is intersected with curve1, and a hit trims curve1 to end
                // at that point.
                var intersectionTangent2 = new Intersection(tangent2, curve1);

                var possibleIntersectionPointsTangent1 = new List<(IPoint intersection, double paramCurve1, double paramCurve2)>();

                for (var i = 0; i < intersectionTangent2.IntersectionPoints.Count; i++)
                {
                    if (intersectionTangent2.Parameter1[i] < tangent2.Middle)
                    {
                        possibleIntersectionPointsTangent1.Add((intersectionTangent2.IntersectionPoints[i], intersectionTangent2.Parameter1[i], intersectionTangent2.Parameter1[i]));
                    }
                }

                for (var i = 0; i < possibleIntersectionPointsTangent1.Count; i++)
                {
                    var curveReplacingCurveOfCurve2 = new List<ICurve>();

                    var intersectionPoint = tangent2.Point(possibleIntersectionPointsTangent1[i].paramCurve2);

                    if (CurveFactory.DistanceNotTooShort(intersectionPoint, curve2.StartPoint))
                    {
                        curveReplacingCurveOfCurve2.Add(CurveFactory.CreateCurve(curve2, new Line(intersectionPoint, curve2.StartPoint)));
                    }
                    curveReplacingCurveOfCurve2.Add(curve2);
                    //now: curveReplacingCurveOfCurve2 = [line, curve2]

                    var curveReplacingcurveOfCurve1 = new List<ICurve>();
                    // If the hit is not distinct from curve1's start, curve1 disappears and its
                    // replacement list is empty.
                    if (CurveFactory.DistanceNotTooShort(intersectionPoint, curve1.StartPoint))
                    {
                        curve1.Parameter(intersectionPoint, out var param);
                        curveReplacingcurveOfCurve1.Add(CurveFactory.CreateCurve(curve1, curve1.Start, param));
                    }
                    //now: curveReplacingcurveOfCurve1 = [curve1/nothing]

                    var length = curve1.EndPoint.Distance(intersectionPoint) + curve2.StartPoint.Distance(intersectionPoint);

                    curvesFromTangentIntersection.Add(new ValueTuple<List<ICurve>, List<ICurve>, double>(curveReplacingcurveOfCurve1, curveReplacingCurveOfCurve2, length));
                    //yet there are 2 curves to close the gap --> the one with the smaller correcting tangents will be choiced and the other one will be ignored
                }
            }
            #endregion

            if (curvesFromTangentIntersection.Count > 0)
            {
                // Candidates from all three tangent cases compete against each other, and the one
                // with the smallest added length is chosen.
                var solutions = curvesFromTangentIntersection.OrderBy(x => x.Item3).First();

                return (solutions.Item1, solutions.Item2);
            }

            return (null, null);
        }

        /// <summary>
        /// the function tries to close a gap with endpoints with that sort of curve1 is longer than curve2 makes curve1
        /// </summary>
        /// <param name="curve1">
        ///     the first curve, only its end is important
        ///     normally the calling code
        /// </param>
        /// <param name="curve2">
        ///     the second curve, only its start is important
        ///     normally the parameter
        /// </param>
        /// <returns>a list of curves for curve1 and for curve2, if intersection was not possible it returns null</returns>
        public static (List<ICurve>, List<ICurve>) CloseWithConnectingEnds(ICurve curve1, ICurve curve2)
        {
            // This is the unit direction of the bridging line from curve1's end to curve2's start.
            IVector connectingVector = new Vector(curve1.EndPoint, curve2.StartPoint).Normalize();

            // Both end tangents must be less than 90 degrees from the bridge direction. This means
            // the bridge continues forward from curve1 and leads forward into curve2, instead of
            // doubling back.
            double maxIntersectionAngle = Math.PI / 2;

            // without this check the farest points of the curves were connected and the the curves which were
            // between them away
            // if the distance of the curves which should close the gap is too small, it should not be closed
            if (CurveFactory.DistanceNotTooShort(curve1.EndPoint, curve2.StartPoint)
                && curve1.EndDerivative.Tangent.GetIntersectionAngle(connectingVector) < maxIntersectionAngle
                && curve2.StartDerivative.Tangent.GetIntersectionAngle(connectingVector) < maxIntersectionAngle)
            {
                var listDummy = new List<ICurve>
                {
                    curve1,
                    CurveFactory.CreateCurve(curve1,
                        new Line(
                            new Point(curve1.EndPoint),
                            new Point(curve2.StartPoint))),
                    curve2
                };

                // Curve1 and the bridge replace curve1, and curve2 alone replaces itself. This
                // matches the list shape the caller expects.
                return (listDummy.GetRange(0, 2), listDummy.GetRange(2, 1));
            }

            return (null, null);
        }

        #endregion
    }
}
