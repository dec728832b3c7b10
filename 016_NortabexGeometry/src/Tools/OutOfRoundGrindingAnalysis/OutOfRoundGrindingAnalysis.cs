/*
 * Prepares a closed nominal contour for out-of-round grinding and simulates the ground workpiece.
 * CheckAndArrangeNominalCurves sorts the contour and rotates it about the z axis so its chosen
 * start point lies on the x axis. It then rejects inner corners, self-intersections and a rotation
 * centre outside the contour; each failure sets Error and yields an empty list. Grind feeds lift
 * values into a NumericalGrinding run and rotates the result back by the angle stored while
 * arranging, so arranging must run first or Grind uses an angle of zero.
 */
using System;
using System.Collections.Generic;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Tools;
using Nortabex.Geometry.Core;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Extensions;
using Nortabex.Geometry.Core.Extensions;
using System.Linq;
using Nortabex.ToolCollection.TCGrinding;
using Nortabex.ToolCollection.TCMath.Geometry;

namespace Nortabex.Geometry.Tools.OutOfRoundGrindingAnalysis
{
    [ExcludedFromCodeAnalysis]
    public abstract class OutOfRoundGrindingAnalysis
    {
        /// <summary>
        /// Subclasses supply the ground workpiece as points.
        /// </summary>
        public abstract List<IPoint> GetGroundWorkpiece();

        #region properties
        public GrindingAnalysisError Error { get; protected set; }

        public double ToolOffsetWheelDiameter { get; }
        public bool ExternalGrinding { get; }
        public bool BehindCenter { get; }
        public double ActualWheelDiameter { get; }
        public double CenterHeightError { get; }
        public double OffsetInX { get; }
        public List<ICurve> NominalContour { get; }
        public double WorkpieceAllowance { get; }
        public IIntersectionDetector IntersectionDetector { get; }
        #endregion

        #region fields and properties

        /// <summary>
        /// Set while rotating the contour to its start point; the contour is turned by its
        /// negative. Grind turns the simulated workpiece by it to return it to the input
        /// orientation.
        /// </summary>
        private double RotationAngleForCalculation { get; set; }

        #endregion

        public OutOfRoundGrindingAnalysis(double toolOffsetWheelDiameter, bool externalGrinding, bool behindCenter, double actualWheelDiameter, double centerHeightError, double offsetInX, List<ICurve> nominalContour, double workpieceAllowance, IIntersectionDetector intersectionDetector)
        {
            ToolOffsetWheelDiameter = toolOffsetWheelDiameter;
            ExternalGrinding = externalGrinding;
            BehindCenter = behindCenter;
            ActualWheelDiameter = actualWheelDiameter;
            CenterHeightError = centerHeightError;
            OffsetInX = offsetInX;
            NominalContour = nominalContour;
            WorkpieceAllowance = workpieceAllowance;
            IntersectionDetector = intersectionDetector;
        }

        /// <summary>
        /// Runs the checks in order and stops at the first failure with an empty list. Nothing here
        /// resets Error, so an error left by an earlier call also ends a later call at the first
        /// check.
        /// </summary>
        public List<ICurve> CheckAndArrangeNominalCurves()
        {
            var sortedNominalCurves = ArrangeNominalContour(NominalContour);

            if (Error != GrindingAnalysisError.NoError)
            {
                return new List<ICurve>();
            }

            sortedNominalCurves = RotateNominalContourToTangentialStart(sortedNominalCurves);

            if (Error != GrindingAnalysisError.NoError)
            {
                return new List<ICurve>();
            }

            // Inner corners are tested against the wheel radius, half of ToolOffsetWheelDiameter.
            if (OutOfRoundGrindingAnalysisTools.HasInnerCorners(sortedNominalCurves, ToolOffsetWheelDiameter / 2d, ExternalGrinding))
            {
                Error = GrindingAnalysisError.InnerCorners;
                return new List<ICurve>();
            }

            var (IntersectionPoints, OverlappingPoints, _) = IntersectionDetector.GetIntersectionsAndOverlaps(sortedNominalCurves, 200d);


            if (IntersectionPoints.Any() || OverlappingPoints.Any())
            {
                Error = GrindingAnalysisError.Selfintersection;
                return new List<ICurve>();
            }

            // Only curves that are IContourCurve take part in the rotation-centre test.
            if (!OutOfRoundGrindingAnalysisTools.IsRotationCenterInsideContour(sortedNominalCurves.OfType<IContourCurve>().ToList(), ExternalGrinding))
            {
                Error = GrindingAnalysisError.RotationCenterOutsideOfContour;
                return new List<ICurve>();
            }

            return sortedNominalCurves;
        }
        /// <summary>
        /// The emptiness test reads NominalContour, whatever list is passed. Sorting treats the
        /// curves as closed, and only IContourCurve curves are returned. A failed sort is reported
        /// as ContourNotClose when gaps were found and as Selfintersection otherwise.
        /// </summary>
        public List<ICurve> ArrangeNominalContour(List<ICurve> contourCurves)
        {
            if (NominalContour.Count == 0)
            {
                Error = GrindingAnalysisError.NoElements;
                return new List<ICurve>();
            }


            var sortedCurves = new SortCurves(contourCurves, TypeOfContour.Closed);

            var ccContourCurves = sortedCurves.SortedCurves.OfType<IContourCurve>().ToList();

            if (sortedCurves.SortingDoneWithoutErrors && !sortedCurves.HasGaps)
            {
                return ccContourCurves.OfType<ICurve>().ToList();
            }

            Error = sortedCurves.HasGaps ? GrindingAnalysisError.ContourNotClose : GrindingAnalysisError.Selfintersection;

            return new List<ICurve>();
        }
        /// <summary>
        /// The candidate start point with the smallest angle to the x axis is chosen. Behind the
        /// centre, the contour is turned by minus that angle, which puts the point on the positive
        /// x axis at its distance from the origin. Otherwise it is turned by minus that angle plus
        /// π, which puts the point on the negative x axis. The list is then reordered so the
        /// contour begins there.
        /// </summary>
        public List<ICurve> RotateNominalContourToTangentialStart(List<ICurve> ccwSortedNominalCurves)
        {
            var rotatedCurves = new List<ICurve>();


            var startPoints = new OutOfRoundStartPoints(ccwSortedNominalCurves.OfType<IContourCurve>().ToList()).GetAllStartPoints();

            var angles = startPoints.Select(c => GeometryCoreTools.AngleToHorizontalAxis(new Point(0, 0, 0), c)).ToList();

            // Min on an empty sequence throws InvalidOperationException, so at least one start
            // point is required.
            RotationAngleForCalculation = BehindCenter ? angles.Min() : angles.Min() + Math.PI;


            var startPoint = startPoints[angles.IndexOf(angles.Min())];

            var startPointOnXAxis = BehindCenter
                ? new Point(new Vector(startPoint).Magnitude, 0, 0)
                : new Point(-new Vector(startPoint).Magnitude, 0, 0);

            var rotationAxis = new SimpleAxis(new Point(0, 0, 0), new Vector(0, 0, 1));

            // Only an angle of zero leaves the curves unrotated, as the start point on the x axis
            // must lie on them.
            var rotatedSortedNominalCurves = Math.Abs(RotationAngleForCalculation) > 0 ? ccwSortedNominalCurves.Select(c => c.Rotate(rotationAxis, -RotationAngleForCalculation)).ToList() : ccwSortedNominalCurves;
            // The target point must lie within 1e-8 of a rotated curve; the first such curve is
            // used.
            var indexCurveWithStartPoint = rotatedSortedNominalCurves.ToList().FindIndex(p => p.IsPointOnCurve(startPointOnXAxis, 0.00000001));

            if (indexCurveWithStartPoint >= 0)
            {
                var curveWithStart = rotatedSortedNominalCurves[indexCurveWithStartPoint];

                rotatedSortedNominalCurves[indexCurveWithStartPoint]
                    .Parameter(startPointOnXAxis, out var startParameter,
                        0.00000001);

                // In the first case the point is the curve's start, so that curve comes first. In
                // the second it is the curve's end, so the next curve comes first; with four
                // curves and index 1 the order becomes 2, 3, 0, 1. Otherwise the curve is split at
                // the point, and its two pieces open and close the list.
                if (Math.Abs(startParameter - curveWithStart.Start) < 0.00000001)
                {
                    rotatedCurves = rotatedSortedNominalCurves.GetRange(indexCurveWithStartPoint,
                        rotatedSortedNominalCurves.Count - indexCurveWithStartPoint);

                    rotatedCurves.AddRange(
                        rotatedSortedNominalCurves.GetRange(0, indexCurveWithStartPoint));
                }
                else if (Math.Abs(startParameter - curveWithStart.End) < 0.00000001)
                {
                    rotatedCurves = rotatedSortedNominalCurves.GetRange(indexCurveWithStartPoint + 1,
                        rotatedSortedNominalCurves.Count - indexCurveWithStartPoint - 1);

                    rotatedCurves.AddRange(
                        rotatedSortedNominalCurves.GetRange(0, indexCurveWithStartPoint + 1));
                }
                else
                {
                    rotatedCurves.Add(
                        CurveFactory.CreateCurve(curveWithStart, startParameter, curveWithStart.End));

                    rotatedCurves.AddRange(rotatedSortedNominalCurves.GetRange(
                        indexCurveWithStartPoint + 1,
                        rotatedSortedNominalCurves.Count - indexCurveWithStartPoint - 1));

                    rotatedCurves.AddRange(
                        rotatedSortedNominalCurves.GetRange(0, indexCurveWithStartPoint));

                    rotatedCurves.Add(
                        CurveFactory.CreateCurve(curveWithStart, curveWithStart.Start, startParameter));
                }
            }
            else
            {
                // No start point found leaves the result empty.
                Error = GrindingAnalysisError.NoStartPointFound;
            }
            return rotatedCurves;
        }
        /// <summary>
        /// Lift values are each point's distance from the origin minus the first point's, so the
        /// first lift is always 0; distances 10 and then 10.5 give lifts 0 and 0.5. C values are
        /// angles to the x axis modulo 2π, relative to the first point. An empty track sets
        /// UnknownError.
        /// </summary>
        public List<IPoint> Grind(List<IPoint> trackPoints, List<IPoint> workpiecePoints, IPoint firstNominalPoint)
        {
            if (trackPoints.Count > 0)
            {
                var firstLiftValue = new Vector(trackPoints.First()).Magnitude;

                var liftValues = trackPoints.Select(p => new Vector(p).Magnitude - firstLiftValue)
                    .ToList();

                var firstCValue = GeometryCoreTools.AngleToHorizontalAxis(new Point(0, 0, 0), trackPoints[0]) % (Math.PI * 2);

                var cValues = trackPoints.Select(p => GeometryCoreTools.AngleToHorizontalAxis(new Point(0, 0, 0), p) % (Math.PI * 2) - firstCValue)
                    .ToList();

                return Grind(liftValues, cValues, workpiecePoints, firstNominalPoint);
            }

            Error = GrindingAnalysisError.UnknownError;
            return new List<IPoint>();
        }
        /// <summary>
        /// Needs as many X as C values and at least one workpiece point; otherwise Error becomes
        /// UnknownError and the result is empty. Workpiece points are reduced to X and Y.
        /// </summary>
        public List<IPoint> Grind(List<double> liftValuesX, List<double> liftValuesC, List<IPoint> workpiecePoints, IPoint firstNominalPoint)
        {
            if (liftValuesX.Count == liftValuesC.Count && workpiecePoints.Count > 0)
            {
                var workpiecePoints2D = workpiecePoints.Select(x => new Point2D(x.X, x.Y)).ToList();

                // In front of the centre the lift values are negated before simulating.
                if (!BehindCenter)
                {
                    liftValuesX = liftValuesX.Select(p => -p).ToList();
                }

                // The actual wheel radius is passed for both radius arguments, and only the X of
                // the first nominal point is used.
                var grindingSimulation = new NumericalGrinding(ActualWheelDiameter / 2d, ActualWheelDiameter / 2d,
                    ExternalGrinding, BehindCenter, OffsetInX, CenterHeightError, liftValuesX, liftValuesC,
                    firstNominalPoint.X, workpiecePoints2D);

                grindingSimulation.Grind();

                var rotationAxis = new SimpleAxis(new Point(0, 0, 0), new Vector(0, 0, 1));

                // Rotating by the stored angle undoes the turn by its negative made while
                // arranging, so the points return in the input contour's orientation with z set to
                // 0.
                return grindingSimulation.Workpiece
                    .Select(x => new Point(x.X, x.Y, 0).Rotate(rotationAxis, RotationAngleForCalculation)).ToList();
            }

            Error = GrindingAnalysisError.UnknownError;
            return new List<IPoint>();
        }


    }
}
