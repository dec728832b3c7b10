using JetBrains.Annotations;

namespace Nortabex.Geometry.Enumeration
{
    /// <summary>
    /// Clockwise and Counterclockwise are NOT combineable as flags 
    /// and therefore needs unique values (NOT the normal 1,2,4,8,... values)
    /// </summary>
    [PublicAPI]
    public enum Direction
    {
        /// <summary>
        /// NoDirection is a third value that is neither clockwise nor counterclockwise.
        /// </summary>
        ClockWise,
        CounterClockWise,
        NoDirection
    }
}
