/*
 * Holds two persistent defaults, an integer selector and a wheel diameter, both null until
 * assigned.
 */
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    public class ShowTooStringSplineCurvaturesValues
    {
        public PersistentValue<int> InternalExternal { get; set; }
        public PersistentValue<double> WheelDiameter { get; set; }
    }
}
