/*
 * Replaces arcs in a contour that turn in one chosen direction and are too tight with arcs of
 * radius SmallestRadius between the same two endpoints. ReplaceTooSmallArcs copies RawContour into
 * ModifiedContour and walks every circular curve. For each arc that qualifies, it finds a new
 * centre where two SmallestRadius circles around the endpoints intersect, then builds the
 * replacement arc in the original running direction. It records the index of each replaced curve,
 * and when comparison was requested, CalculateErrors uses those indices to compare raw and
 * modified curves.
 */
using System;
using System.Collections.Generic;
using Nortabex.Geometry.Classes;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Interfaces;
using Nortabex.OCCTools.Collections;
using Nortabex.Geometry.Common;

namespace Nortabex.OCCTools.Tools {
    public class SmallArcHandlerContourCurves {
        private List<Comparison> _comparisonsNormalToRaw = new List<Comparison>();
        private List<Comparison> _comparisonsNormalToRounding = new List<Comparison>();
        private Direction _directionOfArcToBeReplaced;
        private List<int> _modifiedElements;
        private bool _makeComparision;

        public List<ContourCurve> RawContour { get; private set; }


        public List<ContourCurve> ModifiedContour { get; private set; }

        public double SmallestRadius { get; private set; }

        /// <summary>
        /// Only stores settings; ModifiedContour stays unset until ReplaceTooSmallArcs runs.
        /// </summary>
        public SmallArcHandlerContourCurves(List<ContourCurve> rawContour, double smallestRadius, Direction directionOfArcToBeReplaced, bool makeComparison = false) {
            RawContour = rawContour;
            SmallestRadius = smallestRadius;
            _directionOfArcToBeReplaced = directionOfArcToBeReplaced;
            _makeComparision = makeComparison;
        }

        public bool ReplaceTooSmallArcs() {

            bool hasSmallArcs = false;
            // A new list with the same order, so an index in _modifiedElements addresses the same
            // curve in RawContour and ModifiedContour.
            ModifiedContour = new List<ContourCurve>(RawContour);
            _modifiedElements = new List<int>();
            for (int i = 0; i < ModifiedContour.Count; i++) {
                var curve = ModifiedContour[i].Curve.GaCurve;
                if (curve.GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Circle) {
                    var dir = new GeomAdaptorToolCollection().GetCircleDirection(curve);
                    if (dir == _directionOfArcToBeReplaced) {
                        var cen = curve.Circle().Location();
                        var firstPnt = curve.Value(curve.FirstParameter());
                        var lastPnt = curve.Value(curve.LastParameter());
                        double startAngle = new GeomAdaptorToolCollection().AngleToXAxis(firstPnt, cen);
                        double endAngle   = new GeomAdaptorToolCollection().AngleToXAxis(lastPnt, cen);
                        // Unwraps the endpoint angles so that their difference is the swept angle;
                        // e.g. counter-clockwise from 6.11 rad to 0.17 rad moves the end to 6.46,
                        // giving a span of 0.35 rad instead of 5.94.
                        if (dir == Direction.ClockWise && startAngle < endAngle) {
                            startAngle += 2.0 * Math.PI;
                        }
                        if (dir == Direction.CounterClockWise && startAngle > endAngle) {
                            endAngle += 2.0 * Math.PI;
                        }

                        double arcLength = Math.Abs(startAngle - endAngle);
                        //Check, if you're dealing with an arc that has a radius below SmallestRadius or that is a major arc with a radius below 2*SmallestRadius
                        //case 2 ensures, that th radius remains small enough for the radius fixing to work below.
                        if (curve.Circle().Radius() < SmallestRadius || arcLength > Math.PI && firstPnt.Distance(lastPnt) < 2.0 * SmallestRadius) {
                            // Every point at distance SmallestRadius from both endpoints is the
                            // centre of a SmallestRadius circle through both endpoints, so the
                            // intersections of these two circles are the candidate centres.
                            var firstArc = new GeomAdaptor.GeomAdaptor_Curve(new Geom.Geom_Circle(new gp.gp_Ax2(firstPnt, GlobalCalculationSettings.Instance.Plane.Axis().Direction()), SmallestRadius));
                            var secondArc = new GeomAdaptor.GeomAdaptor_Curve(new Geom.Geom_Circle(new gp.gp_Ax2(lastPnt, GlobalCalculationSettings.Instance.Plane.Axis().Direction()), SmallestRadius));
                            var intersection = new Intersection(firstArc, secondArc, false);
                            var intPnts = intersection.IntersectionPoints;
                            //To replace an arc with the right radius, we need to dtermin the right intersection Point of both arcs.
                            //Is it a minor arc, we need the intersection Point closest to the center, for a major arc we need the farthest Point
                            int index = 0;
                            double distance;
                            // Ties keep the earlier point, because only a strictly nearer or
                            // farther point replaces the current choice.
                            if (arcLength < Math.PI) {
                                distance = intPnts[0].Distance(cen);
                                for (int indexOfPnt = 1; indexOfPnt < intPnts.Count; indexOfPnt++) {
                                    if (intPnts[indexOfPnt].Distance(cen) < distance) {
                                        distance = intPnts[indexOfPnt].Distance(cen);
                                        index = indexOfPnt;
                                    }
                                }
                            } else {
                                distance = intPnts[0].Distance(cen);
                                for (int indexOfPnt = 1; indexOfPnt < intPnts.Count; indexOfPnt++) {
                                    if (intPnts[indexOfPnt].Distance(cen) > distance) {
                                        distance = intPnts[indexOfPnt].Distance(cen);
                                        index = indexOfPnt;
                                    }
                                }
                            }




                            GeomAdaptor.GeomAdaptor_Curve newArc2DFromBuilder;
                            if (_directionOfArcToBeReplaced == Direction.ClockWise) {
                                // A gp_Circ runs counter-clockwise about its axis, so the edge is
                                // built from lastPnt to firstPnt and then reversed to run
                                // clockwise from firstPnt to lastPnt.
                                newArc2DFromBuilder = new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(new gp.gp_Circ(new gp.gp_Ax2(intPnts[index], GlobalCalculationSettings.Instance.Plane.Axis().Direction()), SmallestRadius), lastPnt, firstPnt).Edge()).Curve();
                                newArc2DFromBuilder = newArc2DFromBuilder.ChangeDirection();
                            } else {
                                // Counter-clockwise matches the circle's own orientation, so the
                                // edge goes directly from firstPnt to lastPnt.
                                newArc2DFromBuilder = new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(new gp.gp_Circ(new gp.gp_Ax2(intPnts[index], GlobalCalculationSettings.Instance.Plane.Axis().Direction()), SmallestRadius), firstPnt, lastPnt).Edge()).Curve();
                            }
                            // The replacement goes into the same slot, so the contour order and
                            // the neighbouring curves stay unchanged.
                            ModifiedContour[i].Curve = (Nortabex.Geometry.Core.Classes.Curves.CurveBase)Nortabex.Geometry.Core.Tools.CurveFactory.CreateCurve(ModifiedContour[i].Curve, newArc2DFromBuilder);
                            _modifiedElements.Add(i);
                            hasSmallArcs = true;
                        }
                    }
                }
            }
            // Runs after the loop, so every replaced index is already recorded.
            if (_makeComparision) CalculateErrors();
            return hasSmallArcs;
        }

        /// <summary>
        /// Builds two comparisons per replaced index, one from raw to modified and one from
        /// modified to raw, on the drawing plane; the lists are rebuilt on each call.
        /// </summary>
        private void CalculateErrors() {
            _comparisonsNormalToRaw = new List<Comparison>();
            _comparisonsNormalToRounding = new List<Comparison>();
            foreach (var element in _modifiedElements) {
                _comparisonsNormalToRaw.Add(new Comparison(RawContour[element].Curve.GaCurve, ModifiedContour[element].Curve.GaCurve, GlobalCalculationSettings.Instance.DrawingPlane, 100));
                _comparisonsNormalToRounding.Add(new Comparison(ModifiedContour[element].Curve.GaCurve, RawContour[element].Curve.GaCurve, GlobalCalculationSettings.Instance.DrawingPlane, 100));
            }
        }


    }
}
