/*
 * Outcome of a spline conversion: no error, failure, or reaching the iteration limit.
 */
namespace Nortabex.BLACKCAMSolution.Common.Enums
{
    public enum SplineConversionError
    {
        NoError,
        ConversionFailed,
        MaxIterationsReached
    }
}
