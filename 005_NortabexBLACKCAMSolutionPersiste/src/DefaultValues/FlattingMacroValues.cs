/*
 * Default inputs for the flatting macro: an outer diameter, an inner diameter and an eccentricity,
 * all doubles.
 */
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    public class FlattingMacroValues
    {
        public PersistentValue<double> OuterDiameter { get; set; }
        public PersistentValue<double> InnerDiameter { get; set; }
        public PersistentValue<double> Eccentricity { get; set; }
    }
}
