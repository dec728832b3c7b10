/*
 * Unit system, metric or inch; Metric is the default zero value.
 */
namespace Nortabex.BLACKCAMSolution.Common.Enums
{
    public enum Measurement
    {
        Metric,
        Inch
    }
}
