/*
 * Adds radius and front angle defaults to the shared DresserValues group; both start null.
 */
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    public class SingleDresserValues : DresserValues
    {
        public PersistentValue<double> Radius { get; set; }
        public PersistentValue<double> AngleFront { get; set; }
    }
}
