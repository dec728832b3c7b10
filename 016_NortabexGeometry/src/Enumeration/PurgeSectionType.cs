/*
 * Three purge section kinds: maximum start profile, and left or right maximum end profile.
 */
namespace Nortabex.Geometry.Enumeration
{
    public enum PurgeSectionType
    {
        MaximumStartProfile,
        MaximumEndProfileLeft,
        MaximumEndProfileRight
    }
}
