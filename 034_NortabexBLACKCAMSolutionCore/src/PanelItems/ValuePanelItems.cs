using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.PanelItems;

namespace Nortabex.BLACKCAMSolution.Core.PanelItems
{
    public class BinaryPanelItem : ChangingValuePanelItem<bool>, IBinaryPanelItem
    {
        public BinaryPanelItem(PersistentValue<bool> persistentValue) : base(persistentValue)
        {
        }
    }

    public class IntegerPanelItem : ChangingValuePanelItem<int>, IIntegerPanelItem
    {
        public IntegerPanelItem(PersistentValue<int> persistentValue) : base(persistentValue)
        {
        }
    }

    public class StringPanelItem : ChangingValuePanelItem<string>, IStringPanelItem
    {
        public StringPanelItem(PersistentValue<string> persistentValue) : base(persistentValue)
        {
        }
    }

    /// <summary>
    /// The choice of a node among the children of a root (dressers, wheels): the value is the index of the chosen node.
    /// </summary>
    public class ObservingListPanelItem : ChangingValuePanelItem<int>, IObservingListPanelItem
    {
        public ObservingListPanelItem(PersistentValue<int> persistentValue) : base(persistentValue)
        {
        }
    }
}
