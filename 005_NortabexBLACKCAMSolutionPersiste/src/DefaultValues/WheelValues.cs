/*
 * Abstract base giving every wheel settings group a diameter and a width default.
 */
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    public abstract class WheelValues
    {
        public PersistentValue<double> Diameter { get; set; }
        public PersistentValue<double> Width { get; set; }
    }
}
