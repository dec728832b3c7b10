namespace Nortabex.Geometry.Core.Enumeration
{
    /// <summary>
    /// Role of an NC curve in the verifiers' NC path (024 NCCurve, NCCurveList, ProfileWheelVerifier,
    /// PurgeProfileWheelVerifier); stored in the TorveNo XML by name.
    /// </summary>
    public enum NCCurveType
    {
        Normal,
        SimpleLine,
        LinesAndArcs,
        Rapid,
        Move,
        Feed,
        FeedFree,
        Infeed,
        Retract,
        LineTraverse,
        LineTraverse_GotoProfile,
        GotoProfile,
        StartProfileApproaching,
        ExtensionStartOfProfile,
        EndProfileRetraction,
        ProfileFGFeed,
        ProfileFGUp,
        ProfileFRFeed,
        ProfileOnRadiusCompensationLeft,
        RadiusCompensationDeactivated_TransVerticalDown,
        RadiusCompensationDeactivated_TransVerticalUp,
        TransVerticalDown_RadiusCompensationLeft,
        TransVerticalUp_RadiusCompensationLeft
    }
}
