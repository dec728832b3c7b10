/*
 * Lists the result states a spline-to-arcs conversion can report.
 */
namespace Nortabex.BLACKCAMSolution.Common.Enums
{
    public enum SplineToArcsConvertingError
    {
        NoError,
        ConversionFailed,
        MaxIterationsReached
    }
}
