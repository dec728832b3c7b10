/*
 * Two profiling directions; Upwards is zero, so it is the default.
 */
namespace Nortabex.Geometry.Common
{
    public enum ProfilingDirection
    {
        Upwards,
        Downwards
    }
}
