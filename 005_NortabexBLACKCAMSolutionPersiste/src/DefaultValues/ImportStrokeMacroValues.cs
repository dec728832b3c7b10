/*
 * Inputs for importing stroke data: cartesian and tappet-center flags, integer tappet and grinding
 * selections, and doubles for a radius and a roller radius.
 */
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    public class ImportStrokeMacroValues
    {
        public PersistentValue<bool> IsCartesian { get; set; }
        public PersistentValue<bool> IsTappetCenter { get; set; }
        public PersistentValue<int> Tappet { get; set; }
        public PersistentValue<int> Grinding { get; set; }
        public PersistentValue<double> Radius { get; set; }
        public PersistentValue<double> RadiusRoller { get; set; }
    }
}
