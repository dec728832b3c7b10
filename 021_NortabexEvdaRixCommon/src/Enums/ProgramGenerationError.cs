/*
 * Lists the reasons producing a program can stop, from a missing tool or missing elements through
 * contour, contact, allowance and profile checks; IRoughingCurves.TargetProfileError stores one of
 * them.
 */
namespace Nortabex.EvdaRix.Common.Enums
{
    public enum ProgramGenerationError
    {
        /// <summary>
        /// Because NoError is value 0, a default-initialised field reads as no error.
        /// </summary>
        NoError,
        NoToolDefined,
        NoElements,
        InvalidElements,
        ContourNotClosed,
        RotationCenterOutsideOfContour,
        SortingContourFailed,
        Selfintersection,
        RoundingSplinesFailed,
        InnerCorners,
        InnerCornerDetectionFailed,
        NotTangential,
        NoStartPointFound,
        RotationAxisOutsideWorkpiece,
        StartOrEndElementNotALine,
        NoHorizontalOrVerticalStartOrEnd,
        /// <summary>
        /// Sits in the middle of the list, so the implicit numbers of the members after it hold
        /// only while this order is kept.
        /// </summary>
        UnknownError,
        NoContactAtStartPoint,
        NoContactAtEndPoint,
        GrindingWheelTooLarge,
        PrePositionGreaterEqualSafetyPosition,
        StartAllowanceGreaterEqualPrePosition,
        CuttingRadiusGreaterThanPrePosition,
        IntersectionBetweenStartEndProfile,
        CreatingOffsetContourForEndAllowanceFailed,
        ProfileTooShort,
        InfeedAmountLessOrEqualZero,
        ContainsZComponents,
        ContainsSplines,
        RSSEqualsRWSmin,
        RSSGreaterThanOrEqualsRWSmin
    }
}
