namespace Nortabex.Geometry2D.Tools.Profiling
{
    /// <summary>
    /// Enum that describes the quadrants
    /// </summary>
    public enum Quadrant
    {
        /// <summary>
        /// Positive x
        /// </summary>
        XPositive = 0,
        /// <summary>
        /// First quadrant
        /// </summary>
        FirstQuadrant = 1,
        /// <summary>
        /// Positive y
        /// </summary>
        YPositive = 2,
        /// <summary>
        /// Second quadrant
        /// </summary>
        SecondQuadrant = 3,
        /// <summary>
        /// Negative x
        /// </summary>
        XNegative = 4,
        /// <summary>
        /// Third quadrant
        /// </summary>
        ThirdQuadrant = 5,
        /// <summary>
        /// Negative y
        /// </summary>
        YNegative = 6,
        /// <summary>
        /// Fourth quadrant
        /// </summary>
        FourthQuadrant = 7
    }
}
