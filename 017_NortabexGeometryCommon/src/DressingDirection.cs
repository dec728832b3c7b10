/*
 * Vertical sense of dressing, as IGrindingWheelContainer exposes it.
 */
namespace Nortabex.Geometry.Common
{
    public enum DressingDirection
    {
        Upwards,
        Downwards
    }
}
