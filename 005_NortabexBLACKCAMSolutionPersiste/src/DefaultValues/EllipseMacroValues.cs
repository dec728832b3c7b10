/*
 * Default inputs for an ellipse macro: an eccentricity plus a small and a big radius, all doubles.
 */
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    public class EllipseMacroValues
    {
        public PersistentValue<double> Eccentricity { get; set; }
        public PersistentValue<double> SmallRadius { get; set; }
        public PersistentValue<double> BigRadius { get; set; }
    }
}
