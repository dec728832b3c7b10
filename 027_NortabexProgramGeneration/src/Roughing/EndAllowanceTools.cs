/*
 * Widens a grinding target profile by an end allowance and fits it to the wheel. The entry point
 * derives a signed allowance and the compensation side from the dressing direction. It then
 * offsets the profile, clips it to the wheel's raw X range, and extends both ends with straight
 * lines out to that range. For a standard initial profile on a beveled edge, it clips the profile
 * again to the wheel's X range and angles. Each step takes the previous step's list, and the
 * result is written back into the same IRoughingCurves object.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Tools.Offset;
using Nortabex.Geometry.Tools.Rounding;
using Nortabex.Geometry.Tools.Roughing;
using Nortabex.ProgramGeneration.Common.Exceptions;
using Nortabex.ToolCollection.TCGrinding.Tools.GrindingWheel;
using ProgramGenerationError = Nortabex.ProgramGeneration.Common.Exceptions.ProgramGenerationError;

namespace Nortabex.ProgramGeneration.Roughing
{
    public static class EndAllowanceTools
    {
        /// <summary>
        /// Bundles the inputs of one allowance pass: the allowance already signed, the compensation
        /// side, and the wheel data and container that the clipping steps read.
        /// </summary>
        private class EndAllowanceData
        {
            public EndAllowanceData(bool isStandardInitialProfile, bool isCompensationRight, double endAllowanceValue,
                GrindingWheelData grindingWheelData,
                IGrindingWheelContainer grindingWheelContainer)
            {
                GrindingWheelData = grindingWheelData;
                EndAllowanceValue = endAllowanceValue;
                IsStandardInitialProfile = isStandardInitialProfile;
                GrindingWheelContainer = grindingWheelContainer;
                IsCompensationRight = isCompensationRight;
            }

            public GrindingWheelData GrindingWheelData { get; }
            public double EndAllowanceValue { get; }
            public bool IsStandardInitialProfile { get; }
            public IGrindingWheelContainer GrindingWheelContainer { get; }
            public bool IsCompensationRight { get; }
        }

        public static IRoughingCurves AddEndAllowanceToTargetProfile(IRoughingCurves roughingCurves,
            double endAllowance,
            IGrindingWheelContainer grindingWheel)
        {
            // Only an exact zero returns the input untouched. Any other value, including a
            // negative one, runs the full chain.
            if (endAllowance == 0.0)
            {
                return roughingCurves;
            }

            var targetCurves = roughingCurves.TargetProfile;

            var endAllowanceData = CreateEndAllowanceData(roughingCurves, endAllowance, grindingWheel);
            targetCurves = CreateOffset(targetCurves, endAllowanceData.EndAllowanceValue,
                endAllowanceData.IsCompensationRight);
            targetCurves = CutOffRaw(targetCurves, endAllowanceData.GrindingWheelData);
            targetCurves = StretchTargetCurves(targetCurves, endAllowanceData.GrindingWheelData);
            targetCurves = CutOffNotRaw(targetCurves, endAllowanceData);

            // The same roughingCurves instance is changed and returned, so any caller holding it
            // sees the new profile.
            roughingCurves.TargetProfile = targetCurves;
            return roughingCurves;
        }

        private static EndAllowanceData CreateEndAllowanceData(IRoughingCurves roughingCurves,
            double endAllowance,
            IGrindingWheelContainer grindingWheelContainer)
        {
            var grindingWheel = GrindingWheelDataFactory.CreateGrindingWheelData(grindingWheelContainer);
            // Upwards dressing gives left compensation with +endAllowance, and any other direction
            // gives right compensation with -endAllowance. For example, 0.1 with a non-Upwards
            // direction yields right and -0.1.
            var zeroIsDressingDirection = grindingWheelContainer.DressingDirection == DressingDirection.Upwards;
            var isCompensationRight = !zeroIsDressingDirection;
            var endAllowanceValue = zeroIsDressingDirection ? endAllowance : -endAllowance;
            return new EndAllowanceData(roughingCurves.IsStandardInitialProfile, isCompensationRight, endAllowanceValue, grindingWheel,
                grindingWheelContainer);
        }

        //because it's a raw we need just one compensation, not both
        private static List<IContourCurve> CutOffRaw(List<IContourCurve> targetCurves, GrindingWheelData grindingWheel)
        {
            // Keeps the profile between XRawMin and XRawMax, with the wheel angle used for both
            // bounds.
            return ProfileCurvesBetweenProvider.GetProfileCurvesBetween(targetCurves,
                grindingWheel.XRawMin,
                grindingWheel.XRawMax,
                grindingWheel.Angle,
                grindingWheel.Angle,
                false,
                grindingWheel.DressingDirection);
        }

        private static List<IContourCurve> CutOffNotRaw(List<IContourCurve> targetCurves,
            EndAllowanceData endAllowanceData)
        {
            // The profile is returned unchanged when the chosen edge has zero bevel or the profile
            // is not a standard initial profile.
            var edgeSide = endAllowanceData.GrindingWheelContainer.IsLeftEdge ? Edge.EdgeSide.Left : Edge.EdgeSide.Right;
            if (endAllowanceData.GrindingWheelContainer.GrindingWheel.GetEdge(edgeSide).Bevel == 0.0 ||
                !endAllowanceData.IsStandardInitialProfile)
            {
                return targetCurves;
            }

            // A left edge clips between angle 0 and the wheel angle, and a right edge between the
            // wheel angle and 0. XMin and XMax form the X range.
            var angleMin = endAllowanceData.GrindingWheelData.IsLeftEdge
                ? 0.0
                : endAllowanceData.GrindingWheelData.Angle;
            var angleMax = endAllowanceData.GrindingWheelData.IsLeftEdge
                ? endAllowanceData.GrindingWheelData.Angle
                : 0.0;

            List<IContourCurve> CutOff()
            {
                targetCurves = ProfileCurvesBetweenProvider.GetProfileCurvesBetween(targetCurves,
                    endAllowanceData.GrindingWheelData.XMin,
                    endAllowanceData.GrindingWheelData.XMax,
                    angleMin,
                    angleMax,
                    false,
                    endAllowanceData.GrindingWheelData.DressingDirection);
                return targetCurves;
            }

            targetCurves = CutOff();

            return targetCurves;
        }

        private static List<IContourCurve> CreateOffset(List<IContourCurve> targetCurves,
            double endAllowanceValue,
            bool compensationRight)
        {
            // Corners are first rounded with the allowance as radius on the compensation side,
            // treating the contour as open. Any rounding error aborts with
            // TargetCurvesGenerationException.
            var roundedTargeCurves = new RoundCurves(targetCurves.OfType<ICurve>().ToList(),
                endAllowanceValue,
                compensationRight,
                TypeOfContour.Open);

            roundedTargeCurves.Round();

            if (roundedTargeCurves.Error != RoundingError.NoError)
            {
                throw new TargetCurvesGenerationException(ProgramGenerationError.CreatingOffsetContourForEndAllowanceFailed);
            }

            // The rounded curves are offset by the same signed allowance, with no feed scaling.
            var offsetCurves =
                new ToolOffset(roundedTargeCurves.RoundedCurves, endAllowanceValue, 0.0,
                    new OffsetCurveFactory(new NoOffsetFeedScaling())).GetToolOffsetCurves();
            
            // An empty offset result leaves the unoffset input in place. Otherwise only the
            // elements that are IContourCurve are kept.
            if (offsetCurves.Count > 0)
            {
                targetCurves = offsetCurves.OfType<IContourCurve>().ToList();
            }


            return targetCurves;
        }


        //stretch to get a clearance
        private static List<IContourCurve> StretchTargetCurves(List<IContourCurve> targetCurves1,
            GrindingWheelData grindingWheel)
        {
            // Works on a copy so the caller's list is not changed. An empty list makes First or
            // Last throw InvalidOperationException.
            var targetCurves = new List<IContourCurve>(targetCurves1);

            void StretchStart()
            {
                //regard first contourcurve - stretch to rawMin
                var startPoint = targetCurves.First().StartPoint;
                var xRawMin = grindingWheel.XRawMin;
                var startPointY = startPoint.Y;
                // The new start keeps the same Y and lies on a line through (XRawMin, 0) tilted by
                // the angle in radians, X = XRawMin - Y*tan(Angle). For example, XRawMin -10, Y 2
                // and tan 0.5 give X -11, and at angle 0, X is XRawMin.
                var newStartPoint = new Point(-startPointY * System.Math.Tan(grindingWheel.Angle) + xRawMin,
                    startPointY, 0.0);

                // Toleranz
                if (startPoint.X > newStartPoint.X + 1e-08)
                {
                    // A connecting line is prepended only when the profile starts more than 1e-08
                    // to the right of that point.
                    targetCurves.Insert(0, new ContourLine(new Line(newStartPoint, startPoint)));
                }
            }

            void StretchEnd()
            {
                //regard last contourcurve - stretch to rawMax
                var endPoint = targetCurves.Last().EndPoint;
                var xRawMax = grindingWheel.XRawMax;
                var endPointY = endPoint.Y;
                // Mirrors the start calculation: X = XRawMax - Y*tan(Angle) at the Y of the end
                // point.
                var newEndPoint = new Point(-endPointY * System.Math.Tan(grindingWheel.Angle) + xRawMax,
                    endPointY, 0.0);
                if (endPoint.X < newEndPoint.X - 1e-08)
                {
                    // A connecting line is appended only when the profile ends more than 1e-08 to
                    // the left of that point.
                    targetCurves.Add(new ContourLine(new Line(endPoint, newEndPoint)));
                }
            }

            StretchStart();
            StretchEnd();
            return targetCurves;
        }



    }
}
