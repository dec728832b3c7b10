/*
 * Lists three feed options: speed of the contact point, track feed and RPM.
 */
namespace Nortabex.BLACKCAMSolution.Common.Enums
{
    public enum ConstFeed
    {
        SpeedOfContactPoint,
        TrackFeed,
        RPM
    }
}
