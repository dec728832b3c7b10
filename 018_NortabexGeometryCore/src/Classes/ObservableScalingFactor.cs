/*
 * Holds a scaling factor in a property stored through the base Observable's Get and Set.
 */
using Nortabex.EventHandling;

namespace Nortabex.Geometry.Core.Classes
{
    public class ObservableScalingFactor : Observable
    {
        public ObservableScalingFactor(double scalingFactor)
        {
            Current = scalingFactor;
        }

        public double Current
        {
            get => Get<double>();
            set => Set(value);
        }

        /// <summary>
        /// Exact comparison: only 25.4 counts as imperial and only 1 as metric.
        /// </summary>
        public bool IsImperial => Current.Equals(25.4);

        public bool IsMetric => Current.Equals(1d);

        public double InvertedCurrent => 1 / Current;
    }
}
