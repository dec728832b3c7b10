namespace Nortabex.ProgramGeneration.Common.Exceptions
{
    /// <summary>
    /// Collection of errors which can occur during the program generation or specifically the curve generation
    /// </summary>
	public enum ProgramGenerationError
	{
        /// <summary>
        /// No error occured
        /// </summary>
        NoError,

        /// <summary>
        /// No grinding tool is defined
        /// </summary>
        NoToolDefined,

        /// <summary>
        /// No elements to generate curves were found
        /// </summary>
        NoElements,

        /// <summary>
        /// Elements are invalid (element doesn't have used by profiles)
        /// </summary>
        InvalidElements,

        /// <summary>
        /// Contour is not closed
        /// </summary>
        ContourNotClosed,

        /// <summary>
        /// Rotation center lies outside of the contour
        /// </summary>
        RotationCenterOutsideOfContour,

        /// <summary>
        /// Sorting the contour in counter clock wise direction failed
        /// </summary>
        SortingContourFailed,

        /// <summary>
        /// Selfintersection detected
        /// </summary>
        Selfintersection,

        /// <summary>
        /// Rounding splines failed
        /// </summary>
        RoundingSplinesFailed,

        /// <summary>
        /// A profile with more than one contour has inner corners
        /// </summary>
        InnerCorners,

        /// <summary>
        /// Inner corner detection failed due to unknown reasons
        /// </summary>
        InnerCornerDetectionFailed,

        /// <summary>
        /// Cannot generate curves because there are elements in the profile which are not tangential
        /// </summary>
        NotTangential,

        /// <summary>
        /// Cannot find a valid start point
        /// </summary>
        NoStartPointFound,

        /// <summary>
        /// Rotation axis outside of the workpiece
        /// </summary>
        RotationAxisOutsideWorkpiece,

        /// <summary>
        /// Start or end element is not a line
        /// </summary>
        StartOrEndElementNotALine,

        /// <summary>
        /// No orthogonal start or end curve found (cnc cannot generate an orthogonal start or end)
        /// </summary>
        NoHorizontalOrVerticalStartOrEnd,

        /// <summary>
        /// An unknown error occurred
        /// </summary>
		ContainsUnknownError,

        /// <summary>
        /// An unknown error occured
        /// </summary>
        UnknownError,

        /// <summary>
        /// No contact point between grinding and wheel and contour
        /// </summary>
        NoContactAtStartPoint,

        /// <summary>
        /// No contact point between grinding wheel and contour
        /// </summary>
        NoContactAtEndPoint,

        /// <summary>
        /// Grinding wheel diameter is too large. Choose a wheel with smaller diameter
        /// </summary>
        GrindingWheelTooLarge,

        /// <summary>
        /// Pre-position must be smaller than the safety-position
        /// </summary>
        PrePositionGreaterEqualSafetyPosition,

        /// <summary>
        /// Start allowance must be smaller than the pre-position
        /// </summary>
        StartAllowanceGreaterEqualPrePosition,

        /// <summary>
        /// Cutting radius must be greater or equal than the pre-position
        /// </summary>
        CuttingRadiusGreaterThanPrePosition,

        /// <summary>
        /// Start profile intersects the end profile
        /// </summary>
        IntersectionBetweenStartEndProfile,

        /// <summary>
        /// Creating an offset contour for the end allowance failed
        /// </summary>
        CreatingOffsetContourForEndAllowanceFailed,

        /// <summary>
        /// The generated profile is too short
        /// </summary>
        ProfileTooShort,

        /// <summary>
        /// Profile contains z-components (grinding profiles must be 2 dimensional).
        /// <para>
        /// Solution: Extrude the profile with the project.
        /// </para>
        /// </summary>
        ContainsZComponents,

        /// <summary>
        /// Profile contains splines (not supported by this algorithm.
        /// <para>
        /// Solution: Convert splines to lines or arcs.
        /// </para>
        /// </summary>
        ContainsSplines,

        /// <summary>
        /// RSS equals RWSmin
        /// </summary>
        RSSEqualsRWSmin,

        /// <summary>
        /// RSS must be greater or equal than RWSmin
        /// </summary>
        RSSGreaterThanOrEqualsRWSmin,

        /// <summary>
        /// Cannot rough with given arguments
        /// </summary>
        CannotRough,

        /// <summary>
        /// Roughing curves are not in the wheel
        /// </summary>
        RoughingCurvesNotInWheel,

        /// <summary>
        /// No profile for profiling the small dresser (second dresser) of the grinding wheel was found
        /// </summary>
        NoProfileForSecondaryDresser,

        /// <summary>
        /// A collision was detected during generation
        /// </summary>
        CollisionDetected,

        /// <summary>
        /// No profile for profiling the big dresser (first dresser) of the grinding wheel was found
        /// </summary>
        NoProfileForPrimaryDresser,

        /// <summary>
        /// Grinding wheel not defined will default is not valid. (e.g.: Cell diameter or width = 0)
        /// </summary>
        InvalidToolDefined,

        /// <summary>
        /// Right edge cell must be set with fanuc 0i18i21 
        /// </summary>
        NoRightEdgeWithFanuc0i18i21i,

        /// <summary>
        /// No dresser defined
        /// </summary>
        NoDresserDefined,

        /// <summary>
        /// No wheel selected
        /// </summary>
        NoWheelSelected,

        /// <summary>
        /// Radius wheel parameter can only be applied for Heidenhain H640
        /// </summary>
        RadiusWheelForHeidenhainH640Only,

        /// <summary>
        /// Selected wheel is larger than the thread
        /// </summary>
        WheelDiameterLargerThanThreadDiameter,

        /// <summary>
        /// Configuration is not supported (not tested with Grind GM2)
        /// </summary>
        ConfigurationNotSupported,

        /// <summary>
        /// Profiling position is not applicable
        /// </summary>
        ProfilingPositionNotApplicable,

        /// <summary>
        /// C axis rotation is not constant
        /// </summary>
        CAxisRotationNotConstant,

        /// <summary>
        /// Not tangential but ignore ContourGenerationDirection
        /// </summary>
        NotTangentialWithIgnore,

        NoPerpendicularIntersection,

        BorderPartCouldNotBeCorrected,

        MissingIntersectionPointsBecauseOfLineAndCurve
	}
}
