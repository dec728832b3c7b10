/*
 * Two ways of calculating an error, normal to rounding or normal to raw; NormalToRounding is the
 * default zero value.
 */
namespace Nortabex.BLACKCAMSolution.Common.Enums
{
    public enum ErrorCalculation
    {
        NormalToRounding, NormalToRaw
    }
}
