/*
 * Two enums for a wheel: the side it grinds from, and its kind.
 */
namespace Nortabex.Geometry.Common
{
    public enum GrindingPosition
    {
        Rear,
        Front
    }

    public enum GrindingWheelType
    {
        StandardWheel,
        RadiusWheel,
        ProfileWheel,
        ThreadWheel
    }
}
