/*
 * The outcome of converting splines to arcs; NoError is value 0.
 */
namespace Nortabex.EvdaRix.Common.Enums
{
    public enum SplineToArcsConvertingError
    {
        NoError,
        ConversionFailed,
        MaxIterationsReached
    }
}
