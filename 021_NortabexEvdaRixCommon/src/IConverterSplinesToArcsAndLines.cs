using Nortabex.EvdaRix.Common.Enums;

namespace Nortabex.EvdaRix.Common
{
    /// <summary>
    /// Defines the interface for a class which converts splines to arcs and lines with a specific requirement.
    /// </summary>
    /// <seealso cref="Nortabex.EvdaRix.Common.IConverterSplines" />
    public interface IConverterSplinesToArcsAndLines : IConverterSplines
    {
        /// <summary>
        /// The requested precision between the spline approximation and the spline itself.
        /// </summary>
        double Accuracy { get; set; }

        /// <summary>
        /// Returns the error type if the spline could be not converted.
        /// </summary>
        SplineToArcsConvertingError Error { get; }
    }
}
