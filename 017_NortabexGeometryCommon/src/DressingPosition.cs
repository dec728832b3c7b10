/*
 * Front or rear dressing side, as carried by IThreadProperties.
 */
namespace Nortabex.Geometry.Common
{
    public enum DressingPosition
    {
        Front,
        Rear
    }
}
