/*
 * Tag matching in which PrimaryOrSecondary as the receiver matches any tag, while other tags match
 * only themselves.
 */
using JetBrains.Annotations;
using Nortabex.Geometry.Tools.Profiling.DataClasses;

namespace Nortabex.Geometry.Tools.Profiling
{
    [PublicAPI]
    public static class ProfileTagExtensions
    {
        /// <summary>
        /// Not symmetric: Primary.IsSameTag(PrimaryOrSecondary) is false, but the reverse is true.
        /// </summary>
        public static bool IsSameTag(this ProfilingTag tag, ProfilingTag other)
        {
            return tag == other || tag == ProfilingTag.PrimaryOrSecondary;
        }
    }
}
