/*
 * Same three doubles as the bar variant, outer and inner diameter plus eccentricity, kept as a
 * separate type.
 */
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    public class SubsequentSquareMacroValues
    {
        public PersistentValue<double> OuterDiameter { get; set; }
        public PersistentValue<double> InnerDiameter { get; set; }
        public PersistentValue<double> Eccentricity { get; set; }
    }
}
