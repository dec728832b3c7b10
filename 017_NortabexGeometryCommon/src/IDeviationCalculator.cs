/*
 * Compares nominal curves with actual curves and returns the collected errors.
 */
using System.Collections.Generic;

namespace Nortabex.Geometry.Common
{
    public interface IDeviationCalculator
    {
        INominalActualErrorCollection CalculateErrors(List<ICurve> nominal, List<ICurve> actual);
    }
}
