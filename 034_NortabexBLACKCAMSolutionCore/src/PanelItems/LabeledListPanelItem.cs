using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Annotations;
using Nortabex.BLACKCAMSolution.Common.PanelItems;

namespace Nortabex.BLACKCAMSolution.Core.PanelItems
{
    /// <summary>
    /// A choice among the members of an enumeration; the persisted value is the member's number.
    /// </summary>
    [LabeledList]
    public class LabeledListPanelItem<T> : ChangingValuePanelItem<LabeledObject<T>, int, T>, ILabeledListPanelItem<T>
        where T : struct, Enum
    {
        public LabeledListPanelItem(PersistentValue<int> persistentValue) : base(persistentValue)
        {
        }

        // Set before the base constructor shows the default.
        public IList<LabeledObject<T>> Items { get; set; } = Enum.GetValues(typeof(T)).Cast<T>().Select(x => new LabeledObject<T>(x.ToString(), x)).ToList();

        protected override LabeledObject<T> ToBound(int value) => Items.FirstOrDefault(x => Convert.ToInt32(x.Object) == value);

        protected override int FromBound(LabeledObject<T> value) => Convert.ToInt32(value.Object);

        protected override T ToCurrent(int value) => (T)Enum.ToObject(typeof(T), value);

        protected override int ToPersisted(T value) => Convert.ToInt32(value);
    }
}
