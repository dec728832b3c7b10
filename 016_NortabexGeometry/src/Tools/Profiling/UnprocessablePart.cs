/*
 * Pairs unprocessable profile parts with the track parts that go with them.
 */
namespace Nortabex.Geometry.Tools.Profiling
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
