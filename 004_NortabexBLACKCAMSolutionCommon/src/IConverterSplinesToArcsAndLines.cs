/*
 * Adds a settable accuracy and a read-only error reporting the conversion outcome to the spline
 * converter contract.
 */
using Nortabex.BLACKCAMSolution.Common.Enums;

namespace Nortabex.BLACKCAMSolution.Common
{
    public interface IConverterSplinesToArcsAndLines : IConverterSplines
    {
        double Accuracy { get; set; }
        SplineToArcsConvertingError Error { get; }
    }
}
