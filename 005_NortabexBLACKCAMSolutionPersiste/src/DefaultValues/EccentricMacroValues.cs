/*
 * Default inputs for an eccentric macro: a diameter and an eccentricity, both doubles.
 */
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    public class EccentricMacroValues
    {

        public PersistentValue<double> Diameter { get; set; }
        public PersistentValue<double> Eccentricity { get; set; }

    }
}
