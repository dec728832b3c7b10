/*
 * General application options: integer language and measurement selections, plus flags for hiding
 * help images and setting the import name.
 */
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    public class GeneralOptionsValues
    {
        public PersistentValue<int> Language { get; set; }
        public PersistentValue<int> Measurement { get; set; }
        public PersistentValue<bool> IsHideHelpImages { get; set; }
        public PersistentValue<bool> IsSetImportName { get; set; }
    }
}
