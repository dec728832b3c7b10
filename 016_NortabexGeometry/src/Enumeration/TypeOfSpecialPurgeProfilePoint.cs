/*
 * Marks a special purge profile point as either a maximum or a minimum.
 */
namespace Nortabex.Geometry.Enumeration
{
    public enum TypeOfSpecialPurgeProfilePoint
    {
        Maximum,
        Minimum
    }
}
