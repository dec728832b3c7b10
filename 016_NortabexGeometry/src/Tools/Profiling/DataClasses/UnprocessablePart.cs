/*
 * Pairs an UnprocessableProfileParts value with a TrackParts instance. Both are stored as given
 * and exposed read-only.
 */
namespace Nortabex.Geometry.Tools.Profiling.DataClasses
{
    public class UnprocessablePart
    {
        public UnprocessablePart(UnprocessableProfileParts profileParts, TrackParts trackParts)
        {
            ProfileParts = profileParts;
            TrackParts = trackParts;
        }

        public UnprocessableProfileParts ProfileParts { get; }

        public TrackParts TrackParts { get; }
    }
}
