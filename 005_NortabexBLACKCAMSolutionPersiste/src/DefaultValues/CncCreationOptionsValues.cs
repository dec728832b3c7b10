/*
 * Groups the options for creating CNC code: an output path, flags for saving on creation, setting
 * a program name and deviation calculation, and an integer decimal count.
 */
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    public class CncCreationOptionsValues
    {
        public PersistentValue<string> Path { get; set; }
        public PersistentValue<bool> IsSaveCodeOnCreation { get; set; }
        public PersistentValue<bool> IsSetProgramName { get; set; }
        public PersistentValue<int> DecimalsHeidenhain { get; set; }
        public PersistentValue<bool> IsDeviationCalculation { get; set; }
    }
}
