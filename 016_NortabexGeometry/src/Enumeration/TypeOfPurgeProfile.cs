/*
 * Tells a purge start profile from an end profile, with fixed values zero and one.
 */
namespace Nortabex.Geometry.Enumeration
{
    public enum TypeOfPurgeProfile
    {
        StartProfile = 0,
        EndProfile = 1
    }
}
