/*
 * Two ways to calculate error, relative to the rounded or the raw contour.
 */
namespace Nortabex.EvdaRix.Common.Enums
{
    public enum ErrorCalculation
    {
        NormalToRounding,
        NormalToRaw
    }
}
