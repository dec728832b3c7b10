/*
 * Root of the node records: holds only the selected and expanded flags that derived nodes pass up.
 */
using Nortabex.Annotations;

namespace Nortabex.EvdaRix.Persistence.Common.Data
{
    [Immutable]
    public class ObservableNodeData
    {
        public ObservableNodeData(bool isSelected, bool isExpanded)
        {
            IsSelected = isSelected;
            IsExpanded = isExpanded;
        }

        public bool IsSelected { get; }

        public bool IsExpanded { get; }
    }
}
