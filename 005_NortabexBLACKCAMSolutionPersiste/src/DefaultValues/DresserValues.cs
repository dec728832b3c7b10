/*
 * Base dresser settings of angle, width and an integer orientation; FormDresserValues builds on
 * them.
 */
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    public class DresserValues
    {
        public PersistentValue<double> Angle { get; set; }
        public PersistentValue<double> Width { get; set; }
        public PersistentValue<int> Orientation { get; set; }
    }
}
