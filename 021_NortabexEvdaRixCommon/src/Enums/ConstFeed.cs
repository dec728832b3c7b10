/*
 * Three feed choices, with implicit values 0 to 2 in declaration order.
 */
namespace Nortabex.EvdaRix.Common.Enums
{
    public enum ConstFeed
    {
        SpeedOfContactPoint,
        TrackFeed,
        RPM
    }
}
