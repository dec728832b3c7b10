/*
 * Holds the persisted settings version as a single string value.
 */
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    public class SettingsVersionValues
    {
        public PersistentValue<string> Version { get; set; }
    }
}
