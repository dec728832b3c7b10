/*
 * Empty immutable base type for the items a panel collection holds.
 */
using Nortabex.Annotations;

namespace Nortabex.EvdaRix.Persistence.Common.Data
{
    [Immutable]
    public class PanelItemData
    {

    }
}
