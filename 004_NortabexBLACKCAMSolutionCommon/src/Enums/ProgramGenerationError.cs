/*
 * Lists the outcomes a program generation can report, from success through geometry, tool,
 * position and collision problems. No member has an explicit value, so NoError is 0 and the
 * default of the type, and each later member is one higher than the one before it. Inserting or
 * reordering members therefore changes the numbers behind every member after that point.
 */
namespace Nortabex.BLACKCAMSolution.Common.Enums
{
    public enum ProgramGenerationError
    {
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
        /// UnknownError sits between other specific errors rather than at the end, so its number
        /// depends on how many members come before it.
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
        RSSGreaterThanOrEqualsRWSmin,
        CannotRough,
        RoughingCurvesNotInWheel,
        NoProfileForSecondaryDresser,
        CollisionDetected,
        NoProfileForPrimaryDresser
    }
}
