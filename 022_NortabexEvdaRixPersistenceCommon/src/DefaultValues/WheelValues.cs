/*
 * Abstract base group of persisted wheel defaults: diameter and width, both doubles.
 */
using Nortabex.EvdaRix.Common;

namespace Nortabex.EvdaRix.Persistence.Common.DefaultValues
{
    public abstract class WheelValues
    {
        public PersistentValue<double> Diameter { get; set; }

        public PersistentValue<double> Width { get; set; }
    }
}
