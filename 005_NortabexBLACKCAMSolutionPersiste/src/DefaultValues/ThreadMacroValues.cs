/*
 * Holds nine thread macro defaults: four integers (InternalExternal, Teeth, Division,
 * ThreadStandard) and five doubles, all null until assigned.
 */
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    public class ThreadMacroValues
    {
        public PersistentValue<int> InternalExternal { get; set; }
        public PersistentValue<int> Teeth { get; set; }
        public PersistentValue<int> Division { get; set; }
        public PersistentValue<int> ThreadStandard { get; set; }
        public PersistentValue<double> Diameter { get; set; }
        /// <summary>
        /// PitchIso and PitchUn are stored separately, so setting one leaves the other unchanged.
        /// </summary>
        public PersistentValue<double> PitchIso { get; set; }
        public PersistentValue<double> PitchUn { get; set; }
        public PersistentValue<double> Radius { get; set; }
        public PersistentValue<double> DressingDepth { get; set; }
    }
}
