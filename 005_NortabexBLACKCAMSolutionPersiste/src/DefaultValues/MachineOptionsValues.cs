/*
 * Machine options: an integer control unit selection and a double center height error.
 */
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    public class MachineOptionsValues
    {
        public PersistentValue<int> ControlUnit { get; set; }
        public PersistentValue<double> CenterHeightError { get; set; }
    }
}
