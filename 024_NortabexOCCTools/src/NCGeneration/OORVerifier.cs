/*
 * Checks a closed contour for out-of-round grinding and prepares it for NC output. Each Verify
 * override runs a fixed chain of steps in a switch-driven loop: orient the contour, check the
 * rotation center, check for self-intersections and inner corners, find a start point on the
 * X-axis, optionally offset the contour or split wide arcs, rotate the curve list to that start
 * point, and build the NC curves and the TCP track. The steps share ContourCurves,
 * _tangentialStartPnt and the inherited Error. Each loop stops as soon as a step leaves Error
 * other than NoError, and the sorting step depends on the start point set by an earlier step.
 */
using Nortabex.Geometry.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using BRepAdaptor;
using BRepBuilderAPI;
using Geom;
using GeomAbs;
using GeomAdaptor;
using gp;
using Nortabex.Geometry.Classes;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Enumeration;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Interfaces;
using Nortabex.Geometry.Core.Tools;
using Nortabex.OCCTools.Collections;
using Nortabex.OCCTools.Tools;
using Nortabex.ToolCollection.TCGrinding;
using Nortabex.ToolCollection.TCMath.Algorithms;

namespace Nortabex.OCCTools.NCGeneration
{
    public class OORVerifier : VerifierBase
    {
        /// <summary>
        /// Fixed at construction. It picks the orientation in SetDirection and MakeToolOffset,
        /// skips the rotation-center check, and sets the rounding side in CheckForInnerCorners.
        /// </summary>
        private readonly bool _externalGrinding;
        /// <summary>
        /// Only matters for internal grinding. When true, the start point is picked like external
        /// grinding (largest trace parameter), and the center height error keeps its sign.
        /// </summary>
        private readonly bool _behindCenter;
        private readonly bool _rotationDirectionCcw;
        /// <summary>
        /// Not readonly because VerifyFanuc clears it before dispatching. When true, the TCP path
        /// is the offset contour itself.
        /// </summary>
        private bool _toolOffsetCorrection;
        /// <summary>
        /// Always within [0, 1] because of the LiftValue setter. It is passed to
        /// ToolOffsetContourCurves in MakeToolOffset.
        /// </summary>
        private double _liftValue;
        /// <summary>
        /// Written by GetActualStartPoint and overwritten by MakeToolOffset with a point on the
        /// offset contour. SortToRightStartPoint reads it to pick or split the first curve.
        /// </summary>
        private gp_Pnt _tangentialStartPnt;

        /// <summary>
        /// Supplies the plane whose X-axis is used as the intersection trace. Its Tolerance, times
        /// 10, is used to match curve start points.
        /// </summary>
        public CalculationSettings Settings { get; set; }
        /// <summary>
        /// Stays unset unless CheckForInnerCorners runs its rounding branch. It holds the rounding
        /// of a copy, never of ContourCurves itself.
        /// </summary>
        public RoundContourCurves RoundContour { get; protected set; }

        /// <summary>
        /// Sets lift value for offset correction. Values are restricted to [0, 1].
        /// </summary>
        public double LiftValue
        {
            get { return _liftValue; }
            set
            {
                // Out-of-range values are clamped, not rejected: 1.5 is stored as 1 and -0.2 as 0.
                if (value < 0)
                {
                    _liftValue = 0;
                    return;
                }
                if (value > 1)
                {
                    _liftValue = 1;
                    return;
                }
                _liftValue = value;
            }
        }

        /// <summary>
        /// Lets internal grinding pass the rotation-center check even when the origin lies outside
        /// the contour.
        /// </summary>
        public bool JigGrinding { get; set; }

        /// <summary>
        /// MakeToolOffset uses this only with tool offset correction on and a nonzero
        /// CenterHeightError. In that case the offset points are rebuilt as straight lines.
        /// </summary>
        public bool CenterHeightErrorCorrection { get; set; }

        public double CenterHeightError { get; set; }

        /// <summary>
        /// Skips the inner-corner rounding check and leaves the TCP track empty. VerifyHeidenhain
        /// forces it to false when tool offset correction is on.
        /// </summary>
        public bool NoInnerCornerControl { get; set; }

        /// <summary>
        /// If no corner in contour curves is 90° to the X-axis set value to true. This avoids that no start point will be found.
        /// </summary>
        public bool NoXAxisPerpendicularStartPoint { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="OORVerifier" /> class.
        /// </summary>
        /// <param name="wheelDiameter">The wheel diameter.</param>
        /// <param name="externalGrinding">This value has to be passed on to this class.  The settings, whether or not it is set externally or internally grinding, can possibly be changed later in the calculation.  So every time this method runs it has to be called from the top so that the setting applies to all methods.</param>
        /// <param name="behindCenter">if set to <c>true</c> grinding is done behind center.</param>
        /// <param name="rotationDirectionCcw">if set to <c>true</c> the rotation direction is counterclockwise.</param>
        /// <param name="controlUnitType">Type of the control unit.</param>
        /// <param name="toolOffsetCorrection">if set to <c>true</c> [tool offset correction].</param>
        /// <param name="oorContourCurves">The contour curves.</param>
        public OORVerifier(double wheelDiameter, bool externalGrinding, bool behindCenter, bool rotationDirectionCcw, ControlUnitType controlUnitType, bool toolOffsetCorrection, List<ContourCurve> oorContourCurves)
        {
            // No argument is validated here. The curve list is stored by reference, and later
            // steps reassign ContourCurves to new lists.
            Settings = new CalculationSettings();
            ToolDiameter = wheelDiameter;
            _externalGrinding = externalGrinding;
            _behindCenter = behindCenter;
            _rotationDirectionCcw = rotationDirectionCcw;
            ControlUnit = controlUnitType;
            _toolOffsetCorrection = toolOffsetCorrection;
            ContourCurves = oorContourCurves;
        }

        /// <summary>
        /// In all further steps an outer grinding is assumed. If this is not the case reverse the direction of the contour => internal grinding.
        /// </summary>
        /// <returns></returns>
        private bool SetDirection()
        {
            // Orientation is taken relative to the origin, so later steps can assume a known
            // winding. An empty result is the only failure signal this step checks.
            ContourCurves = ContourCurveTools.Instance.SetDirection(ContourCurves, new gp_Pnt(0, 0, 0),
                _externalGrinding ? Direction.OutsideGrinding : Direction.InternalGrinding);

            if (ContourCurves.Count > 0)
            {
                return true;
            }

            Error = VerifierError.SortingContourFailed;
            return false;
        }

        /// <summary>
        /// Check if rotation center is inside of the contour. If not abort.
        /// </summary>
        /// <returns>
        /// </returns>
        private bool CheckIfRotationCenterIsInsideContour()
        {
            // External grinding always passes, because the origin only has to lie inside the
            // contour for internal grinding.
            if (_externalGrinding)
            {
                return true;
            }

            // The point-in-contour test runs first. JigGrinding then accepts the contour even when
            // that test fails.
            if (GeomAdaptorToolCollection.Default.IsPointInContour(
                    ContourCurves.Select(cc => cc.Curve.GaCurve).ToList(), new gp_Pnt(0, 0, 0)) || JigGrinding)
            {
                return true;

            }
            Error = VerifierError.RotationCenterOutsideOfContour;
            return false;
        }

        /// <summary>
        /// Find selfintersections. If there are selfintersections abort.
        /// </summary>
        /// <returns></returns>
        private bool CheckForSelfintersection()
        {
            // The self-intersection test itself comes from the base class. This wrapper only turns
            // its result into an Error.
            if (!Selfintersection(ContourCurves))
            {
                return true;
            }
            Error = VerifierError.Selfintersection;
            return false;
        }

        private bool CheckForInnerCorners()
        {
            // The check runs whenever tool offset correction is on, even if NoInnerCornerControl
            // is true. A copy is rounded with the wheel radius, so ContourCurves is left
            // untouched.
            if (_toolOffsetCorrection || !NoInnerCornerControl)
            {
                //Load the class and calculate all possible modification variants
                RoundContour = new RoundContourCurves(ContourCurveTools.CopyContourCurveList(ContourCurves), ToolDiameter / 2, _externalGrinding, TypeOfContour.Closed);
                // One modification is enough to report inner corners, so rounding stops there.
                RoundContour.BreakAfterFirstModification = true;
                RoundContour.Round();

                if (RoundContour.Error == RoundContourCurves.RoundingError.RoundingSplinesFailed)
                {
                    Error = VerifierError.RoundingSplinesFailed;
                }
                else if (RoundContour.Error == RoundContourCurves.RoundingError.RoundingFailed)
                {
                    Error = VerifierError.InnerCornerDetectionFailed;
                }
                else if (RoundContour.Error == RoundContourCurves.RoundingError.NoError && RoundContour.ModificationDone)
                {
                    // A successful rounding that changed anything means the contour has a corner
                    // the wheel radius cannot follow.
                    Error = VerifierError.InnerCorners;
                }

                // This can replace an Error set just above, but only when a modification was made
                // before the contour was found open.
                if (RoundContour.ModificationDone && RoundContour.Error == RoundContourCurves.RoundingError.ContourNotClosed)
                {
                    Error = VerifierError.ContourNotClosed;
                }
            }
            // The result reflects Error as a whole, so an error left by an earlier step also makes
            // this return false.
            if (Error == VerifierError.NoError)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Find first intersection with X-axis.
        /// </summary>
        /// <returns></returns>
        private bool GetActualStartPoint()
        {
            // The trace is the full X-axis line of the calculation plane. Its parameter runs along
            // the axis direction, so sorting parameters orders the intersections along X.
            Geom_Curve trace = new Geom_Line(Settings.Plane.XAxis());
            List<gp_Pnt> intersectionPoints = new List<gp_Pnt>();
            List<GeomAdaptor_Curve> listCurves = ContourCurves.Select(cc => cc.Curve.GaCurve).ToList();
            List<double> parameterOnTrace = GeomAdaptorToolCollection.Default.GetParametersForCurveIntersectionsWithContour(new GeomAdaptor_Curve(trace), listCurves, out intersectionPoints);
            // The parameters are sorted along the X-axis and the points taken in the same order, so
            // the start point and its tangent are matched by list position.
            parameterOnTrace.Sort();
            // The points are recomputed from the sorted parameters so that index k of points,
            // parameters and tangents all refer to the same intersection.
            intersectionPoints = parameterOnTrace.Select(t => trace.Value(t)).ToList();

            //Get the tangents for those points
            List<gp_Vec> tangents = new List<gp_Vec>(GeometryCoreTools
                .GetTangentsForPoints(listCurves.ToICurve(),
                    intersectionPoints.Select<gp_Pnt, IPoint>(p => new Point(p)).ToList())
                .Select(v => ((Vector) v).GpVector));
            
            //The correct start point is the first or the last in x direction. Search them.
            if (parameterOnTrace.Count > 0)
            {
                gp_Pnt newStartPnt;
                gp_Vec tangent;

                //Externally grinding
                if (_externalGrinding || (!_externalGrinding && _behindCenter))
                {
                    newStartPnt = trace.Value(parameterOnTrace[parameterOnTrace.Count - 1]);
                    tangent = tangents[tangents.Count - 1];
                }
                //Internally grinding
                else
                {
                    newStartPnt = trace.Value(parameterOnTrace[0]);
                    tangent = tangents[0];
                }

                // With the flag false, the start point must have a tangent parallel to the plane's
                // Y direction.
                if (!NoXAxisPerpendicularStartPoint)
                {
                    bool foundStartPoint = false;
                    //if the first point on X-axis is tangential to the calculation plane take it
                    if (tangent.Angle(new gp_Vec(0, 1, 0)) < CriticalAngle)
                    {
                        foundStartPoint = true;
                        _tangentialStartPnt = newStartPnt.MakeCopy();
                    }
                    //if not
                    if (!foundStartPoint)
                    {
                        // Fallback search over the whole contour. The first candidate whose
                        // rotation angle lies within CriticalAngle of 0 or of 2π is accepted.
                        OORStartPoints startPoints = new OORStartPoints(ContourCurves.Select(cc => cc.Curve.GaCurve).ToList());
                        startPoints.FindStartPoints();
                        for (int i = 0; i < startPoints.StartPoints.Count; i++)
                        {
                            if (startPoints.RotationAngles[i] < CriticalAngle ||
                                2 * Math.PI - startPoints.RotationAngles[i] < CriticalAngle)
                            {
                                foundStartPoint = true;
                                _tangentialStartPnt = startPoints.StartPoints[i].MakeCopy();
                                break;
                            }
                        }
                    }

                    if (!foundStartPoint)
                    {
                        Error = VerifierError.NotTangential;
                        return false;
                    }
                    return true;
                }
                else
                {
                    // With the flag true, the X-axis intersection is used without any tangent
                    // check.
                    _tangentialStartPnt = newStartPnt;
                    return true;
                }
            }
            // No intersection with the X-axis at all is reported with the same error as a
            // non-tangential start.
            Error = VerifierError.NotTangential;
            return false;
        }
        
        /// <summary>
        /// Calculates the tool offset contour (optionally corrected by the center height error) and takes its outermost or innermost intersection with the X-axis as start point.
        /// </summary>
        /// <returns>
        /// </returns>
        private bool MakeToolOffset()
        {
            // Re-orients for the grinding side, because the offset below depends on which side of
            // the contour the wheel is on.
            ContourCurves = ContourCurveTools.Instance.SetDirection(ContourCurves, new gp_Pnt(0, 0, 0), _externalGrinding ? Direction.OutsideGrinding : Direction.InternalGrinding);

            // The offset distance is the wheel radius.
            ToolOffsetContourCurves toolOffset = new ToolOffsetContourCurves(ContourCurves, ToolDiameter / 2,
                _liftValue, TypeOfContour.Closed, true);
            toolOffset.Settings.MaximumAngleVariation = 0.0005;

            // The correction works on the raw offset points, flattened from every segment into two
            // coordinate lists. The corrected points are then joined into a closed chain of lines.
            if (CenterHeightErrorCorrection && CenterHeightError != 0)
            {
                List<double> xValuesTcp = new List<double>();
                List<double> yValuesTcp = new List<double>();
                for (int i = 0; i < toolOffset.OffsetPoints.Count; i++)
                {
                    xValuesTcp.AddRange(toolOffset.OffsetPoints[i].Select(point => point.X()));
                    yValuesTcp.AddRange(toolOffset.OffsetPoints[i].Select(point => point.Y()));
                }

                CenterHeightErrorCorrection err;
                if (_externalGrinding || (!_externalGrinding && _behindCenter))
                {
                    err = new CenterHeightErrorCorrection(CenterHeightError, xValuesTcp, yValuesTcp);
                }
                else
                {
                    // Internal grinding in front of center passes the error with flipped sign,
                    // matching the opposite start side chosen below.
                    err = new CenterHeightErrorCorrection(-CenterHeightError, xValuesTcp, yValuesTcp);
                }

                List<gp_Pnt> tcpPoints = new List<gp_Pnt>();
                for (int i = 0; i < err.CorrectedXValues.Count; i++)
                {
                    tcpPoints.Add(new gp_Pnt(err.CorrectedXValues[i], err.CorrectedYValues[i], 0));
                }
                // Each generated line gets the value -1.0, one per point.
                ContourCurves = ContourCurveTools.ConvertPointsToLines(tcpPoints, Enumerable.Range(1, tcpPoints.Count).Select(x => -1.0).ToList());
            }
            else
            {
                ContourCurves = toolOffset.OffsetContour;
            }

            Geom_Curve trace = new Geom_Line(Settings.Plane.XAxis());
            // Same X-axis intersection as in GetActualStartPoint, but now on the offset contour,
            // so the start point lies on the wheel-center path.
            Sort paramToTrace = new Sort(GeomAdaptorToolCollection.Default.GetParametersForCurveIntersectionsWithContour(new GeomAdaptor_Curve(trace), ContourCurves.Select(cc => cc.Curve.GaCurve).ToList()));
            paramToTrace.QuickSort();

            //The correct start point is the first or the last in x direction. Search them.
            if (paramToTrace.SortedDatas.Count > 0)
            {
                gp_Pnt newStartPnt;

                //Externally or internally grinding behind center
                if (_externalGrinding || (!_externalGrinding && _behindCenter))
                {
                    newStartPnt = trace.Value(paramToTrace.SortedDatas[paramToTrace.SortedDatas.Count - 1]);
                }
                //Internally grinding
                else
                {
                    newStartPnt = trace.Value(paramToTrace.SortedDatas[0]);
                }
                // Overwrites the contour start point, so the following sort splits the offset
                // contour instead of the original.
                _tangentialStartPnt = newStartPnt;
                // Re-orients by rotation direction. Counterclockwise maps to the InternalGrinding
                // orientation and clockwise to OutsideGrinding. The same call is repeated after
                // this block on success.
                ContourCurves = ContourCurveTools.Instance.SetDirection(ContourCurves, new gp_Pnt(0, 0, 0),
                    _rotationDirectionCcw
                        ? Direction.InternalGrinding
                        : Direction.OutsideGrinding);
            }
            else
            {
                // No intersection of the offset contour with the X-axis means there is no usable
                // start point.
                Error = VerifierError.NoStartPointFound;
                return false;
            }

            ContourCurves = ContourCurveTools.Instance.SetDirection(ContourCurves, new gp_Pnt(0, 0, 0),
                _rotationDirectionCcw
                    ? Direction.InternalGrinding
                    : Direction.OutsideGrinding);
            return true;
        }

        private bool SortToRightStartPoint(bool onlyCCW = false)
        {
            // onlyCCW forces the OutsideGrinding orientation whatever the rotation direction.
            // VerifyGeneral and the Fanuc 31i_300 path rely on this.
            ContourCurves = ContourCurveTools.Instance.SetDirection(ContourCurves, new gp_Pnt(0, 0, 0),
                _rotationDirectionCcw && !onlyCCW
                    ? Direction.InternalGrinding
                    : Direction.OutsideGrinding);

            // At most two passes. The first may split a curve at the start point, and the second
            // then finds the new curve whose start point matches.
            int test = 0;
            bool foundCurve = false;
            int counter = 0;
            do
            {
                counter = 0;
                List<GeomAdaptor_Curve> listCurves = ContourCurves.Select(cc => cc.Curve.GaCurve).ToList();
                foreach (GeomAdaptor_Curve curve in listCurves)
                {
                    // A curve qualifies when its start point lies within ten times the settings
                    // tolerance of the stored start point. counter then holds that curve's index.
                    if (curve.Value(curve.FirstParameter()).IsEqual(_tangentialStartPnt, Settings.Tolerance * 10))
                    {
                        foundCurve = true;
                        break;
                    }
                    counter++;
                }

                if (!foundCurve)
                {
                    // The start point must lie on exactly one curve. It is split there, and the
                    // second half is inserted right after the first.
                    List<int> indices = ContourCurveTools.Instance.FindCurveToPoint(ContourCurves, _tangentialStartPnt);

                    if (indices.Count == 1)
                    {
                        List<GeomAdaptor_Curve> temp = GeomAdaptorToolCollection.Default.SplitCurve(ContourCurves[indices[0]].Curve.GaCurve, _tangentialStartPnt);

                        if (temp.Count == 2)
                        {
                            ContourCurves[indices[0]].Curve = (Nortabex.Geometry.Core.Classes.Curves.CurveBase)Nortabex.Geometry.Core.Tools.CurveFactory.CreateCurve(ContourCurves[indices[0]].Curve, temp[0]);
                            ContourCurves.Insert(indices[0] + 1, ContourCurves[indices[0]].Clone());
                            ContourCurves[indices[0] + 1].Curve = (Nortabex.Geometry.Core.Classes.Curves.CurveBase)Nortabex.Geometry.Core.Tools.CurveFactory.CreateCurve(ContourCurves[indices[0] + 1].Curve, temp[1]);
                            // This value is reset to 0 when the second pass rescans the list.
                            counter = indices[0] + 1;
                        }
                    }
                    else
                    {
                        // The second pass still runs after this, and a curve found there ends the
                        // loop with foundCurve true.
                        Error = VerifierError.NoStartPointFound;
                    }
                }
                test++;
            } while (test < 2 && !foundCurve);

            if (foundCurve)
            {
                // Rotates the list so the matching curve comes first, keeping the cyclic order.
                // Example: five curves with counter = 3 give the order 3, 4, 0, 1, 2.
                List<ContourCurve> temporaryCurveList = new List<ContourCurve>(ContourCurves.GetRange(counter, ContourCurves.Count - counter));
                temporaryCurveList.AddRange(ContourCurves.GetRange(0, counter));
                ContourCurves = temporaryCurveList;
                
                return true;
            }
            Error = VerifierError.NoStartPointFound;
            return false;
        }

        private bool MakeNCCurves()
        {
            // The NC list is built from the contour as lines and arcs. With tool offset
            // correction, this contour is already the wheel-center path.
            NCCurves.MakeNCCurveList(ContourCurves, false, NCCurveType.LinesAndArcs);

            if (_toolOffsetCorrection)
            {
                // The contour is already offset, so the TCP track equals the NC curves and each
                // track curve maps to the NC curve with the same index.
                TCPTrackCurves = new List<GeomAdaptor_Curve>(NCCurves.Curves);
                TCPTrackCorrespondingNCIndex = new List<int>();
                for (int j = 0; j < TCPTrackCurves.Count; j++)
                {
                    TCPTrackCorrespondingNCIndex.Add(j);
                }
            }
            else if (!NoInnerCornerControl)
            {
                TCPTrackCurves = new List<GeomAdaptor_Curve>(NCCurves.Curves);
                // Oriented by grinding side before offsetting by the wheel radius.
                // CorrespondingIndex maps each offset curve back to an NC curve.
                TCPTrackCurves = GeomAdaptorToolCollection.Default.SetDirection(TCPTrackCurves, new gp_Pnt(), _externalGrinding ? Direction.OutsideGrinding : Direction.InternalGrinding);
                ToolOffset toolOffset = new ToolOffset(TCPTrackCurves, ToolDiameter / 2, 0.0, TypeOfContour.Closed);
                TCPTrackCurves = toolOffset.OffsetContour;
                TCPTrackCorrespondingNCIndex = toolOffset.CorrespondingIndex;

                // External grinding counterclockwise, or internal grinding clockwise, reverses the
                // track, and the index map is reversed to match.
                if ((_externalGrinding && _rotationDirectionCcw) || (!_externalGrinding && !_rotationDirectionCcw))
                {
                    TCPTrackCurves = GeomAdaptorToolCollection.Default.Reverse(TCPTrackCurves);
                    TCPTrackCorrespondingNCIndex = ReverseCorrespondingList(TCPTrackCorrespondingNCIndex);
                }
            }
            else if (NoInnerCornerControl)
            {
                // NoInnerCornerControl is always true when this branch is reached. The empty track
                // means no TCP path is produced.
                TCPTrackCurves = new List<GeomAdaptor_Curve>();
            }
            return true;
        }

        private void CheckForArcsBiggerPIAndSplit()
        {
            for (int i = 0; i < ContourCurves.Count; i++)
            {
                GeomAdaptor_Curve gac = ContourCurves[i].Curve.GaCurve;
                if (gac.GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle)
                {
                    double first = gac.FirstParameter();
                    double last = gac.LastParameter();
                    // Unwraps last by adding 2π until it is not below first, so the span is
                    // measured forward. Example: first 5, last 1 gives last ≈ 7.28 and a span of
                    // about 2.28.
                    for (; first > last; last += 2 * Math.PI)
                    {
                    }
                    // Arcs spanning π or more are cut at their mid parameter into two arcs on the
                    // same circle. Example: parameters 0 to 4 become 0 to 2 and 2 to 4.
                    if (last - first >= Math.PI)
                    {
                        // The split uses the curve's own last parameter, not the unwrapped one.
                        last = gac.LastParameter();
                        gp_Circ circ = gac.Circle();
                        ContourCurves[i].Curve = (Nortabex.Geometry.Core.Classes.Curves.CurveBase)Nortabex.Geometry.Core.Tools.CurveFactory.CreateCurve(ContourCurves[i].Curve, new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(circ, first, (first + last) / 2).Edge()).Curve());
                        // The second half is inserted at i + 1, so the loop visits it next and
                        // splits it again if it still spans π or more.
                        ContourCurves.Insert(i + 1, ContourCurves[i].Clone());
                        ContourCurves[i + 1].Curve = (Nortabex.Geometry.Core.Classes.Curves.CurveBase)Nortabex.Geometry.Core.Tools.CurveFactory.CreateCurve(ContourCurves[i + 1].Curve, new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(circ, (first + last) / 2, last).Edge()).Curve());
                    }
                }
            }
        }

        protected override void VerifyHeidenhain()
        {
            // Tool offset correction needs the inner-corner check, which CheckForInnerCorners also
            // runs in that case.
            if (_toolOffsetCorrection)
            {
                NoInnerCornerControl = false;
            }

            // i selects the next step, and 99 marks the end. The loop condition stops the chain
            // after any step that sets Error, so the step return values are not needed.
            int i = 0;
            do
            {
                switch (i)
                {
                    case 0:
                        SetDirection(); i++;
                        break;
                    case 1:
                        CheckIfRotationCenterIsInsideContour(); i++;
                        break;
                    case 2:
                        CheckForSelfintersection(); i++;
                        break;
                    case 3:
                        CheckForInnerCorners(); i++;
                        break;
                    case 4:
                        GetActualStartPoint(); i++;
                        break;
                    case 5:
                        // Snapshot taken after the start point search but before any offset or
                        // sorting. It keeps the original contour even when MakeToolOffset replaces
                        // ContourCurves.
                        RearrangedContourCurves = new List<ContourCurve>(ContourCurves);
                        if (_toolOffsetCorrection)
                        {
                            MakeToolOffset();
                        }
                        i++;
                        break;
                    case 6:
                        // Called without onlyCCW, so the list is oriented by the actual rotation
                        // direction.
                        SortToRightStartPoint(); i++;
                        break;
                    case 7:
                        MakeNCCurves(); i = 99;
                        break;
                    default:
                        break;
                }
            }
            while (Error == VerifierError.NoError && i != 99);
        }

        protected override void VerifyFanuc()
        {
            // Both Fanuc paths work without tool offset correction, and the start point must be
            // tangential.
            _toolOffsetCorrection = false;
            NoXAxisPerpendicularStartPoint = false;

            switch (ControlUnit)
            {
                case ControlUnitType.Fanuc31i_300:
                    VerifyFanuc31x_300();
                    return;
                case ControlUnitType.Fanuc31i_400:
                    VerifyFanuc31ib_400();
                    return;
                default:
                    // Any other control unit reaching the Fanuc verification is rejected with an
                    // exception.
                    throw new Exception("Wrong control unit");
            }
        }

        private void VerifyFanuc31ib_400()
        {
            int i = 0;
            // Error is reset here, so an error from an earlier run does not stop this chain.
            Error = VerifierError.NoError;
            do
            {
                switch (i)
                {
                    case 0:
                        SetDirection(); i++;
                        break;
                    case 1:
                        CheckIfRotationCenterIsInsideContour(); i++;
                        break;
                    case 2:
                        CheckForSelfintersection(); i++;
                        break;
                    case 3:
                        CheckForInnerCorners(); i++;
                        break;
                    case 4:
                        GetActualStartPoint(); i++;
                        break;
                    case 5:
                        // Wide arcs are split after the start point search and before sorting. A
                        // split at the start point then lands on an arc of less than π.
                        CheckForArcsBiggerPIAndSplit(); i++;
                        break;
                    case 6:
                        SortToRightStartPoint(); i++;
                        break;
                    case 7:
                        // Assigns the same list reference, not a copy.
                        RearrangedContourCurves = ContourCurves;
                        MakeNCCurves(); i = 99;
                        break;
                    default:
                        break;
                }
            }
            while (Error == VerifierError.NoError && i != 99);
        }

        private void VerifyFanuc31x_300()
        {
            int i = 0;
            Error = VerifierError.NoError;
            do
            {
                switch (i)
                {
                    case 0:
                        SetDirection(); i++;
                        break;
                    case 1:
                        CheckIfRotationCenterIsInsideContour(); i++;
                        break;
                    case 2:
                        CheckForSelfintersection(); i++;
                        break;
                    case 3:
                        CheckForInnerCorners(); i++;
                        break;
                    case 4:
                        GetActualStartPoint(); i++;
                        break;
                    case 5:
                        CheckForArcsBiggerPIAndSplit(); i++;
                        break;
                    case 6:
                        // The list always ends up in the OutsideGrinding orientation here,
                        // whatever the rotation direction.
                        SortToRightStartPoint(true); i++;
                        break;
                    case 7:
                        if (!_externalGrinding && !_behindCenter)
                        {
                            // Internal grinding in front of center rotates the sorted contour by π
                            // before the NC curves are made.
                            ContourCurves = ContourCurveTools.Instance.Rotate(ContourCurves, Math.PI);
                        }

                        RearrangedContourCurves = ContourCurves;
                        MakeNCCurves();

                        if (_rotationDirectionCcw)
                        {
                            // The index map is reversed in place and every positive entry is
                            // lowered by one. Example: 0, 1, 2, 3 becomes 3, 2, 1, 0 and then 2,
                            // 1, 0, 0.
                            TCPTrackCorrespondingNCIndex.Reverse();
                            for (int j = 0; j < TCPTrackCorrespondingNCIndex.Count; j++)
                            {
                                if (TCPTrackCorrespondingNCIndex[j] > 0)
                                {
                                    TCPTrackCorrespondingNCIndex[j]--;
                                }
                            }
                        }

                        i = 99;
                        break;
                    default:
                        break;
                }
            }
            while (Error == VerifierError.NoError && i != 99);
        }

        protected override void VerifyGeneral()
        {
            int i = 0;
            Error = VerifierError.NoError;
            do
            {
                switch (i)
                {
                    case 0:
                        SetDirection(); i++;
                        break;
                    case 1:
                        CheckIfRotationCenterIsInsideContour(); i++;
                        break;
                    case 2:
                        CheckForSelfintersection(); i++;
                        break;
                    case 3:
                        CheckForInnerCorners(); i++;
                        break;
                    case 4:
                        GetActualStartPoint(); i++;
                        break;
                    case 5:
                        if (_toolOffsetCorrection)
                        {
                            // As in VerifyHeidenhain, the offset replaces ContourCurves and the
                            // start point.
                            MakeToolOffset();
                        }

                        i++;
                        break;
                    case 6:
                        // Unlike VerifyHeidenhain, the list is always oriented as OutsideGrinding
                        // before sorting.
                        SortToRightStartPoint(true); i++;
                        break;
                    case 7:
                        // Taken after sorting, so it holds a copy of the final and possibly offset
                        // contour, not the uncompensated one.
                        RearrangedContourCurves = new List<ContourCurve>(ContourCurves);
                        MakeNCCurves(); i = 99;
                        break;
                    default:
                        break;
                }
            }
            while (Error == VerifierError.NoError && i != 99);
        }

        protected override bool ContourCurvesHaveInvalidElements()
        {
            // Lines and circles are always in the list passed to the base check. B-spline curves
            // are added only for the HeidenhainGRINDplus_H640_17 control.
            List<GeomAbs_CurveType> invalidCurveTypes = new List<GeomAbs_CurveType> { GeomAbs_CurveType.GeomAbs_Line, GeomAbs_CurveType.GeomAbs_Circle };
            if (ControlUnit == ControlUnitType.HeidenhainGRINDplus_H640_17)
            {
                invalidCurveTypes.Add(GeomAbs_CurveType.GeomAbs_BSplineCurve);
            }
            return HasInvalidElements(ContourCurves, invalidCurveTypes);
        }

        protected override bool HasGaps()
        {
            // Sorting the contour as closed also replaces ContourCurves with the sorted list, so
            // this check changes state before the gap flag is returned.
            SortCurves sc = new SortCurves(ContourCurves, TypeOfContour.Closed);
            ContourCurves = sc.SortedContour;
            return sc.HasGaps;
        }
    }
}
