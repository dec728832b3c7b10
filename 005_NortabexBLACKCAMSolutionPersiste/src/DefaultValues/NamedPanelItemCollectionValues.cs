/*
 * Stores one integer setting, NumericProgramName, for the named panel item collection.
 */
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    public class NamedPanelItemCollectionValues
    {
        public PersistentValue<int> NumericProgramName { get; set; }
    }
}
