/*
 * An enumerable of NominalActualError values with summary deviation figures.
 */
using System.Collections.Generic;

namespace Nortabex.Geometry.Common
{
    public interface INominalActualErrorCollection : IEnumerable<NominalActualError>
    {
        double AbsoluteMaxError { get; }

        double MaximumDeviation { get; }

        double MinimumDeviation { get; }

        double TotalDeviation { get; }
    }
}
