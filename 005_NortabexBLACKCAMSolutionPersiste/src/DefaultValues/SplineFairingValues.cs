/*
 * Holds one persistent default, the maximum knot displacement, as a double.
 */
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    public class SplineFairingValues
    {
        public PersistentValue<double> MaximumKnotDisplacement { get; set; }
    }
}
