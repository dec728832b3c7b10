/*
 * Names the course a contour can take: rising, falling, straight or both.
 */
using JetBrains.Annotations;

namespace Nortabex.Geometry.Tools.Profiling
{
    [PublicAPI]
    public enum ContourCourse
    {
        Rising,
        Falling,
        Straight,
        Both
    }
}
