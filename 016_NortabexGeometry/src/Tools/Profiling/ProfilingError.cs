/*
 * Profiling outcome codes: success, no contact at the start or end point, or an unknown failure.
 */
namespace Nortabex.Geometry.Tools.Profiling
{
    public enum ProfilingError
    {
        NoError,
        NoContactAtStartPoint,
        NoContactAtEndPoint,
        UnknowError
    }
}
