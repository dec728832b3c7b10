/*
 * Tag values in which Primary plus Secondary equals PrimaryOrSecondary, and the tag derivation
 * relies on that sum.
 */
using JetBrains.Annotations;

namespace Nortabex.Geometry.Tools.Profiling
{
    [PublicAPI]
    public enum ProfilingTag
    {
        Primary = 1,
        Secondary = 2,
        PrimaryOrSecondary = 3,
        PrimaryAndSecondary = 4,
        None = 5
    }
}
