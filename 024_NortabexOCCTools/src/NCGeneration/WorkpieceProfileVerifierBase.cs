/*
 * Checks a workpiece profile for grinding and, if it passes, turns it into NC curves.
 * VerifyGeneral extends the contour with overtravel lines and runs a chain of checks: positions,
 * wheel size, self-intersection and start/end direction. Each failing check sets Error and returns
 * at once, so later steps only see a contour that passed the earlier ones. It then builds a TCP
 * track with a profiling tool and derives the NC curve list and an index map from NC curves back
 * to the track. The subclass type adds checks and, for the loop variant, translates the contour
 * and shifts B angles; helpers rewrite feeds and B angles on contour and NC lists.
 */
using Nortabex.Geometry.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using GeomAbs;
using gp;
using Nortabex.Geometry.Classes;
using Nortabex.Geometry.Classes.PropertyCurves;
using Nortabex.Geometry.Classes.PropertyCurves.ContourCurveCollection;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Data;
using Nortabex.Geometry.Core.Enumeration;
using Nortabex.Geometry.Core.Extensions.Extrema;
using Nortabex.Geometry.Core.Interfaces;
using Nortabex.Geometry.Enumeration;
using Nortabex.Geometry.Extensions;
using Nortabex.Geometry.Tools.Profiling;
using Nortabex.OCCTools.Profiling;
using Nortabex.OCCTools.Tools;

using GeomAdaptor;
using TopoDS;
using BRepBuilderAPI;
using BRepAdaptor;
using Nortabex.Geometry.Tools;
using Nortabex.Geometry.Core.Tools;
using ContourCurve = Nortabex.Geometry.Classes.ContourCurve;
using ProfilingTool = Nortabex.OCCTools.Profiling.ProfilingTool;

using SortCurves = Nortabex.OCCTools.Tools.SortCurves;
namespace Nortabex.OCCTools.NCGeneration
{
    public abstract class WorkpieceProfileVerifierBase : VerifierBase
    {
        /// <summary>
        /// Supplies the cutting geometry and TCP point from which VerifyGeneral builds the
        /// profiling tool for the TCP track.
        /// </summary>
        protected ProfilingTool ProfilingTool;
        /// <summary>
        /// A value above zero switches NC generation to rounding plus offset by half this diameter;
        /// it also sets the minimum pre-position when the wheel edge is Center.
        /// </summary>
        protected double CuttingDiameter;
        /// <summary>
        /// Only read when CuttingDiameter is not above zero, and then passed negated to
        /// MakeNCCurveList.
        /// </summary>
        protected bool ToolRadiusCorrection;
        /// <summary>
        /// Used in the wheel-size check for internal grinding and in the loop variant's
        /// pre-position check.
        /// </summary>
        protected double SafetyXPosition;
        protected double XPrePosition;
        /// <summary>
        /// Chooses the contour end used as reference point for the loop pre-position check; when
        /// false, the loop variant also shifts B angles.
        /// </summary>
        protected bool FromLeftToRight;        
        /// <summary>
        /// Holds NaN instead of zero (see constructor); ReadLeftRightBAngle maps NaN back to 0.0.
        /// </summary>
        protected double BaseBAngle;
        protected double LeftBAngle;
        protected double RightBAngle;
        /// <summary>
        /// Chooses which contour end anchors the loop variant's translation and whether
        /// OvertravelLeft or OvertravelRight offsets it.
        /// </summary>
        protected bool StartPositionLeft;
        /// <summary>
        /// When true, the check that the grinding wheel is too large is skipped.
        /// </summary>
        protected bool ExternalGrinding;        
        protected abstract void AddLoop();

        public enum GrindingWheelEdgeEnum
        {
            Left = 0,
            Right = 1,
            Center = 2
        }

        protected GrindingWheelEdgeEnum GrindingWheelEdge { get; set; }

        #region Parameter

        public double OvertravelLeft { get; set; }
        public double OvertravelRight { get; set; }

        #endregion

        #region Result

        public List<GeomAdaptor_Curve> TcpTrackCurvesWithoutLoop { get; protected set; }

        public gp_Trsf CurveTransformation { get; protected set; }

        #endregion

        public WorkpieceProfileVerifierBase(double toolDiameter, double cuttingDiameter, bool toolRadiusCorrection, double safetyXPosition, double xPrePosition, bool fromLeftToRight, GrindingWheelEdgeEnum grindingWheelEdge, bool startPositionLeft, double baseBAngle, bool externalGrinding, List<ContourCurve> contourCurves, ProfilingTool profilingTool)
        {
            ToolDiameter = toolDiameter;
            CuttingDiameter = cuttingDiameter;
            ToolRadiusCorrection = toolRadiusCorrection;
            SafetyXPosition = safetyXPosition;
            XPrePosition = xPrePosition;
            FromLeftToRight = fromLeftToRight;
            GrindingWheelEdge = grindingWheelEdge;
            StartPositionLeft = startPositionLeft;
            // A base B angle of exactly zero is stored as NaN, so later code treats it as "no base
            // angle given".
            BaseBAngle = baseBAngle == 0.0 ? double.NaN : baseBAngle;
            ExternalGrinding = externalGrinding;
            ContourCurves = contourCurves;
            ProfilingTool = profilingTool;
            ControlUnit = ControlUnitType.General;
        }

        protected override void PreVerify()
        {
            // Resets the transformation to identity so only the loop variant ends up with a
            // translation from VerifyGeneral.
            CurveTransformation = new gp_Trsf();
        }

        protected override void VerifyGeneral()
        {
            //prepare Curves
            ContourCurves = ContourCurveTools.Instance.
                AddStartEndLine(ContourCurves, OvertravelLeft, OvertravelRight);

            //construct Extremum Points
            var extremum = ContourCurves.Select(cc => (ICurve)cc.Curve).ToList().GetExtrema(ExtremumSelectorStore.YSelector);
            // The maximum of the Y-selected extrema; its Y value is the reference height for the
            // pre-position, wheel-size and translation steps.
            var rightmostPoint = ((Point)extremum.Maximum).GpPoint;
            var moveVector = FromLeftToRight ?
                ((Point)ContourCurves[0].Curve.StartPoint).GpPoint :
                ((Point)ContourCurves[ContourCurves.Count - 1].Curve.EndPoint).GpPoint;

            //construct other points
            if (this is WorkpieceProfileVerifierLoop)
            {
                // The pre-position is reduced by the Y distance from the reference end point to
                // the highest point. Example: XPrePosition 10, rightmost Y 4, reference Y 1 gives
                // 10 - 3 = 7, so SafetyXPosition 7 or less fails.
                if (SafetyXPosition <= XPrePosition - (rightmostPoint.Y() - moveVector.Y()))
                    { Error = VerifierError.PrePositionGreaterEqualSafetyPosition; return; }
            }
            else if (this is WorkpieceProfileVerifierEquidistant)
            {
                // The cast cannot fail because this branch is only taken when the object is a
                // WorkpieceProfileVerifierEquidistant.
                if (((WorkpieceProfileVerifierEquidistant)this).StartAllowance >= XPrePosition)
                    { Error = VerifierError.StartAllowanceGreaterEqualPrePosition; return; }
            }

            if (GrindingWheelEdge == GrindingWheelEdgeEnum.Center)
            {
                // With the wheel centred, the pre-position must be at least the cutting radius;
                // for example a cutting diameter of 20 needs XPrePosition 10 or more.
                if (XPrePosition < CuttingDiameter / 2.0)
                    { Error = VerifierError.CuttingRadiusGreaterThanPrePosition; return; }
            }

            //ensure Grinding Wheel is not too large
            // IfX=0 is axis of rotation: Radius of ToolPosition + diameter(just to be safe)
            if (!ExternalGrinding && ((rightmostPoint.Y() * 2.0) > -(ToolDiameter + SafetyXPosition)))
                { Error = VerifierError.GrindingWheelTooLarge; return; }

            //check for Selfintersection
            if (Selfintersection(ContourCurves)) { Error = VerifierError.Selfintersection; return; }

            // A shallow copy: the list is new, but it holds the same ContourCurve objects, so
            // curve replacements below are also visible through it.
            RearrangedContourCurves = new List<ContourCurve>(ContourCurves);

            //check if different horizontals at start/end
            Error = HorizontalStartEnd(RearrangedContourCurves);
            // Later steps need axis-parallel tangents at both ends; any other start or end
            // direction stops verification here.
            if (Error != VerifierError.NoError) return;

            //if Culo - Loop is added to this and so the other Curves are shifted backwards by a little
            if (this is WorkpieceProfileVerifierLoop)
            {
                // The reference point is recomputed from StartPositionLeft rather than
                // FromLeftToRight, because the translation is anchored at the start position.
                moveVector = StartPositionLeft ?
                    ((Point)ContourCurves[0].Curve.StartPoint).GpPoint :
                    ((Point)ContourCurves[ContourCurves.Count - 1].Curve.EndPoint).GpPoint;
                CurveTransformation = new gp_Trsf();
                // Translating from the first point to the origin moves that point onto the origin.
                // Example: start point X 5 with OvertravelLeft 2 gives X 5 - (-2) = 7, so the
                // point (7, rightmost Y) becomes (0, 0).
                CurveTransformation.SetTranslation(
                    new gp_Pnt(moveVector.X() - (StartPositionLeft ? -OvertravelLeft : OvertravelRight), rightmostPoint.Y(), 0.0),
                    new gp_Pnt());

                for (int i = 0; i < ContourCurves.Count; i++)
                {
                    // Each curve is rebuilt as an edge over its own start and end parameters, so
                    // only the used part of the underlying curve is transformed.
                    TopoDS_Shape topoDSShape = new BRepBuilderAPI_MakeEdge(ContourCurves[i].Curve.GaCurve.Curve(), ContourCurves[i].Curve.Start, ContourCurves[i].Curve.End).Shape();
                    topoDSShape = new BRepBuilderAPI_Transform(topoDSShape, CurveTransformation, true).Shape();
                    // The transformed edge's curve replaces the old one; CreateCurve receives the
                    // old curve too, presumably to keep its curve type and properties.
                    ContourCurves[i].Curve = (CurveBase)CurveFactory.CreateCurve(ContourCurves[i].Curve, new BRepAdaptor_Curve(
                        TopoDS.TopoDS.ToEdge(topoDSShape)).Curve());
                }
            }

            //check BAngle from left to right
            ReadLeftRightBAngle();

            // Returns cloned curves in which feed -1.0 becomes -2.0; the original ContourCurve
            // objects keep their feeds.
            ContourCurves = ReplaceFeed(ContourCurves, -2.0, -1.0);

            if (this is WorkpieceProfileVerifierLoop)
            {
                if (!FromLeftToRight)
                    ContourCurves = ShiftBAngles(ContourCurves);
            }

            //build TCP track
            var sortedClosedContourCurvesCollection = (SortedClosedContourCurvesCollection)ContourCurveCollection.
                ContourCurveCollectionFactory.NewCurveCollection(ContourCurves.ConvertToIContourCurves(), TypeOfContour.Closed);
            // The tool's cutting geometry is wrapped into a closed sorted contour collection
            // anchored at the TCP point, mirroring how the workpiece contour is wrapped above.
            var profilingTool = new ProfilingToolBase(
                (SortedClosedContourCurvesCollection)ContourCurveCollection.ContourCurveCollectionFactory.NewCurveCollection(ProfilingTool.CuttingGeometry.
                Select(ga => PropertyCurveFactory.CreateContourCurve((CurveBase)CurveFactory.CreateCurve(ga))).ToList<IContourCurve>(), TypeOfContour.Closed), new Point(ProfilingTool.TCP), false);
            var profilingWithToolOnLeftSideOfProfile = new ProfilingWithToolOnLeftSideOfProfile(sortedClosedContourCurvesCollection, profilingTool);
            var tcpTrackList = profilingWithToolOnLeftSideOfProfile.CreateTcpTrack();         
            // The track lists are filled before the profiling error is checked, so they hold the
            // partial track even when verification fails below.
            TempTCPTrackContourCurves = tcpTrackList.Select(cc => new ContourCurve((CurveBase)cc, cc.Feed, cc.BAngle)).ToList();
            TCPTrackCurves = TempTCPTrackContourCurves.Select(cc => cc.Curve.GaCurve).ToList();

            if (profilingWithToolOnLeftSideOfProfile.Error != ProfilingError.NoError)
            {
                // Only a failure to radius-correct at the contour start keeps its own verifier
                // error; every other profiling error becomes the generic ProfilingError.
                Error = (profilingWithToolOnLeftSideOfProfile.Error == ProfilingError.ToolTipCantRadiusCorrectAtStartOfContour) ?
                    VerifierError.ToolTipCantRadiusCorrectAtStartOfContour : VerifierError.ProfilingError;
                return;
            }

            if (tcpTrackList.Count == 0) { Error = VerifierError.UnknownError; return; }

            if (CuttingDiameter > 0.0)
            {
                // The track is first rounded with the cutting radius and then offset by the same
                // radius, as an open contour.
                var roundContourCurves1 = new RoundContourCurves(TempTCPTrackContourCurves, CuttingDiameter / 2.0, false, TypeOfContour.Open);
                roundContourCurves1.Round();
                var roundContourCurves2 = new ToolOffsetContourCurves(roundContourCurves1.RoundedContour, CuttingDiameter / 2.0, 0.0, TypeOfContour.Open, false);
                List<ContourCurve> list = roundContourCurves2.OffsetContour;
                // Maps NC curves back to TCP track elements and is taken from the offset step,
                // before arcs are deleted or replaced below.
                TCPTrackCorrespondingNCIndex = roundContourCurves2.CorrespondingIndex;
                list = DeleteToolArcs(list, CuttingDiameter, false);
                list = ReplaceTooSmallArcs(list, CuttingDiameter, Direction.CounterClockWise);
                NCCurves.MakeNCCurveList(list, true, NCCurveType.Normal);
                // The empty-offset check runs after the NC list has already been built from that
                // offset.
                if (roundContourCurves2.OffsetContour.Count == 0) { Error = VerifierError.UnknownError; return; }
            }
            else
            {
                // Without a cutting diameter the TCP track is used directly, so NC curve i
                // corresponds to track element i.
                NCCurves.MakeNCCurveList(TempTCPTrackContourCurves, !ToolRadiusCorrection, NCCurveType.Normal);
                TCPTrackCorrespondingNCIndex = new List<int>();
                for (int i = 0; i < NCCurves.Count; i++)
                {
                    TCPTrackCorrespondingNCIndex.Add(i);
                }
            }
        }

        protected override bool ContourCurvesHaveInvalidElements()
        {
            // Only straight lines and circular arcs are accepted as contour elements.
            return HasInvalidElements(ContourCurves,
                new List<GeomAbs_CurveType>() { GeomAbs_CurveType.GeomAbs_Line, GeomAbs_CurveType.GeomAbs_Circle });
        }

        protected override bool HasGaps()
        {
            // Side effect: ContourCurves is replaced by its sorted order as an open contour,
            // whether or not gaps are found.
            var sortCurves = new SortCurves(ContourCurves, TypeOfContour.Open);
            ContourCurves = sortCurves.SortedContour;
            return sortCurves.HasGaps;
        }

        #region Methods

        protected VerifierError HorizontalStartEnd(List<ContourCurve> curves)
        {
            bool horizontalStart = false;
            bool horizontalEnd = false;
            // The horizontal/vertical flags are discarded; only the error result is used.
            return HorizontalStartEnd(curves.Select(cc => cc.Curve.GaCurve).ToList(), ref horizontalStart, ref horizontalEnd);
        }

        protected VerifierError HorizontalStartEnd(List<GeomAdaptor_Curve> curves, ref bool horizontalStart, ref bool horizontalEnd)
        {
            VerifierError error = VerifierError.NoError;
            double standardPrecision = 1e-08;
            var pnt = new gp_Pnt();
            var vec = new gp_Vec();
            // D1 gives the tangent at the first parameter; its angle to +X lies between 0 and pi,
            // so 0 or pi means horizontal and pi/2 means vertical, within 1e-8 radians.
            curves[0].D1(curves[0].FirstParameter(), ref pnt, ref vec);
            double angle = vec.Angle(new gp_Vec(1.0, 0.0, 0.0));
            if (angle < standardPrecision || Math.Abs(Math.PI - angle) < standardPrecision)
            {
                horizontalStart = true;
            }
            else if (Math.Abs(angle - Math.PI / 2) < standardPrecision)
            {
                horizontalStart = false;
            }
            else
            {
                // An empty list throws at the index access above; a start that is neither
                // horizontal nor vertical sets this error, and the end check below cannot clear
                // it.
                error = VerifierError.NoHorizontalOrVerticalStartOrEnd;
            }
            // The same test is done on the tangent at the last parameter of the last curve.
            curves[curves.Count - 1].D1(curves[curves.Count - 1].LastParameter(), ref pnt, ref vec);
            angle = vec.Angle(new gp_Vec(1.0, 0.0, 0.0));
            if (angle < standardPrecision || Math.Abs(Math.PI - angle) < standardPrecision)
            {
                horizontalEnd = true;
            }
            else if (Math.Abs(angle - Math.PI / 2) < standardPrecision)
            {
                horizontalEnd = false;
            }
            else
            {
                error = VerifierError.NoHorizontalOrVerticalStartOrEnd;
            }
            return error;
        }

        /// <summary>
        /// replaces a feed (New, cloned list is returned, curves are not changed)
        /// </summary>
        protected List<ContourCurve> ReplaceFeed(List<ContourCurve> contourCurves, double feed, double oldFeed = -1.0)
        {
            var newCurves = new List<ContourCurve>();
            foreach (ContourCurve curve in contourCurves)
            {
                // Each curve is cloned, so the caller's list and curves stay unchanged even when
                // no feed matches.
                var newCurve = curve.Clone();
                if (newCurve.Feed == oldFeed)
                    newCurve.Feed = feed;
                newCurves.Add(newCurve);
            }
            return newCurves;
        }

        /// <summary>
        /// shifts all b angles to the previous vaild b angle:
        /// example: (X stands for wrong b angle or b angle without command)
        /// {1; 2; 3; X; X; X; 4; 5; X; 6(last b angle will be ignored -> all values before 6 will be set to 5: {5[3]; 5; 5; 5; 4; 5; X; 6}
        /// </summary>
        /// <param name="skipFeed">feeds that should be ignored and should not get a b angle assignet</param>
        protected List<ContourCurve> ShiftBAngles(List<ContourCurve> contourCurves, double skipFeed = -3.0)
        {
            // Running from the end backwards, each curve copies the B angle of an earlier
            // neighbour before that neighbour is changed, so angles move one place toward the end.
            // Example: angles {10, 20, 30} become {NaN, 10, 20}.
            for (int i = contourCurves.Count - 1; i >= 0; i--)
            {
                if (contourCurves[i].Feed != -3.0)
                {
                    int shiftDistance = 1;
                    // Curves with skipFeed are stepped over, but the search stops at index 1, so
                    // index 0 is used whatever its feed. Example: feeds {f, -3, f}, angles {10, 7,
                    // 30} give {NaN, 7, 10}.
                    while (i - shiftDistance > 0 && contourCurves[i - shiftDistance].Feed == skipFeed)
                    {
                        shiftDistance++;
                    }
                    if (i - shiftDistance >= 0)
                        contourCurves[i].BAngle = contourCurves[i - shiftDistance].BAngle;
                }
            }
            // The first curve has no predecessor to take an angle from, so its angle is cleared.
            contourCurves[0].BAngle = double.NaN;
            return ContourCurves;
        }

        protected NCCurveList ReplaceFeed(NCCurveList ncCurves, double feed, double oldFeed = -1.0)
        {
            // Unlike the contour version, this overload changes feeds in place and returns the
            // same list.
            foreach (NCCurve curve in ncCurves)
            {
                if (curve.Feed == oldFeed)
                    curve.Feed = feed;
            }
            return ncCurves;
        }

        protected NCCurveList ShiftBAngles(NCCurveList ncCurves, double skipFeed = -3.0)
        {
            // Same backward shift as the contour version, done in place on the NC curves; index 0
            // is not visited in the loop and is then cleared.
            for (int i = ncCurves.Count - 1; i > 0; i--)
            {
                if (ncCurves[i].Feed != -3.0)
                {
                    int shiftDistance = 1;
                    while (i - shiftDistance > 0 && ncCurves[i - shiftDistance].Feed == skipFeed)
                    {
                        shiftDistance++;
                    }
                    if (i - shiftDistance >= 0)
                        ncCurves[i].BAngle = ncCurves[i - shiftDistance].BAngle;
                }
            }
            ncCurves[0].BAngle = double.NaN;
            return ncCurves;
        }

        /// <summary>
        /// sets the LeftB-Angle
        /// and searches for the RightB-Angle
        /// </summary>
        private void ReadLeftRightBAngle()
        {
            // Absent base angles (NaN) count as 0.0 for the left angle.
            LeftBAngle = double.IsNaN(BaseBAngle) ? 0.0 : BaseBAngle;
            // Despite the name, this picks the last curve with a defined B angle, which becomes
            // the right angle; if none has one, the base angle (or 0.0) is used.
            var firstBAngle = ContourCurves.LastOrDefault(cc => !double.IsNaN(cc.BAngle));
            if (firstBAngle != null)
            {
                RightBAngle = firstBAngle.BAngle;
            }
            else
            {
                RightBAngle = double.IsNaN(BaseBAngle) ? 0.0 : BaseBAngle;
            }
        }

        #endregion

        #region BAngle

        /// <summary>
        /// removes all BAngles that have the same value as the previous ones
        /// </summary>
        protected void CleanBAngles()
        {
            if (NCCurves.Count > 0)
            {
                int i = 0;
                // The first curve's angle, even NaN, is the starting reference and is never
                // cleared.
                double lastBAngle = NCCurves[i].BAngle;
                i++;
                for (; i < NCCurves.Count; i++)
                {
                    // NaN never equals anything, so when the reference is NaN the next defined
                    // angle is kept. Example: {5, 5, NaN, 7, 7, 5} becomes {5, NaN, NaN, 7, NaN,
                    // 5}.
                    if (!double.IsNaN(NCCurves[i].BAngle) && NCCurves[i].BAngle != lastBAngle)
                    {
                        lastBAngle = NCCurves[i].BAngle;
                    }
                    else
                    {
                        NCCurves[i].BAngle = double.NaN;
                    }
                }
            }
        }

        /// <summary>
        /// gets the index of the last NCCurve with a valued BAngle
        /// </summary>
        /// <param name="ignorFeedIndex">skips the Curve indices with this feed</param>
        /// <param name="reverseDirection">jumps throug the ncCurves backwards, but the index is returned in the normal reading direction (-> skippableFeed = -3)</param>
        /// <returns>returns the index, or -1 if no BAngle was found before</returns>
        protected int GetPreviousIndexOfFirstValuedBAngle(NCCurveList ncCurves, double ignorFeedIndex = -1.0, bool reverseDirection = false)
        {
            int result = -1;            
            bool bAngleFound = false;
            if (!reverseDirection)
            {
                // Finds the first curve with a defined B angle and scans back from it for the
                // nearest curve without one whose feed is not the ignored feed. Example: angles
                // {NaN, NaN, 4} give 1, or 0 if curve 1 has the ignored feed.
                for (int j = 0; j < ncCurves.Count; j++)
                {
                    if (!double.IsNaN(ncCurves[j].BAngle))
                    {
                        bAngleFound = true;
                        for (int i = j; i >= 0; i--)
                        {
                            if (double.IsNaN(ncCurves[i].BAngle) && ncCurves[i].Feed != ignorFeedIndex)
                            {
                                return i;
                            }
                        }
                        // Only the first curve with a defined angle is examined; if nothing before
                        // it qualifies, the search ends with -1.
                        if (bAngleFound)
                            return -1;
                    }
                }
            }
            else
            {
                // Mirror of the forward search: starts at the last curve with a defined angle and
                // scans toward the end, returning an index in normal order.
                for (int j = ncCurves.Count - 1; j >= 0; j--)
                {
                    if (!double.IsNaN(ncCurves[j].BAngle))
                    {
                        bAngleFound = true;
                        for (int i = j; i < ncCurves.Count; i++)
                        {
                            if (double.IsNaN(ncCurves[i].BAngle) && ncCurves[i].Feed != ignorFeedIndex)
                            {
                                return i;
                            }
                        }
                        if (bAngleFound)
                            return -1;
                    }
                }
            }

            // Reached only when no curve has a defined B angle.
            return result;
        }

        #endregion
    }
}
