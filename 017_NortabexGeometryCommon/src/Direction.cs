/*
 * Rotation sense, with a third value for when there is no direction.
 */
namespace Nortabex.Geometry.Common
{
    public enum Direction
    {
        ClockWise,
        CounterClockWise,
        NoDirection
    }
}
