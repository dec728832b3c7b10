/*
 * Holds outer diameter, inner diameter and eccentricity defaults, the same three fields as the
 * square variant; all start null.
 */
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    public class SubsequentBarMacroValues
    {
        public PersistentValue<double> OuterDiameter { get; set; }
        public PersistentValue<double> InnerDiameter { get; set; }
        public PersistentValue<double> Eccentricity { get; set; }
    }
}
