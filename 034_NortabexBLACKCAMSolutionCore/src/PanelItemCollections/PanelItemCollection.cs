/*
 * Keeps a panel's lines in a single list. Subclass constructors call the protected factory
 * methods, each of which creates an item bound to its persistent value, appends it and returns it
 * so the subclass can keep it in a property. Enumeration yields the lines in the order they were
 * added, and AreInputsValid checks the same list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.PanelItems;
using Nortabex.BLACKCAMSolution.Core.PanelItems;
using Nortabex.EventHandling;

namespace Nortabex.BLACKCAMSolution.Core.PanelItemCollections
{
    /// <summary>
    /// The lines of a panel in the order that the panel shows and a project saves them (titles keep empty places).
    /// Each value starts at its default of the settings.
    /// </summary>
    public abstract class PanelItemCollection : Observable, IPanelItemCollection
    {
        private List<IPanelItem> Items { get; } = new List<IPanelItem>();

        /// <summary>
        /// IsChanged is a plain auto-property, not stored through Observable, so setting it raises
        /// no change here.
        /// </summary>
        public bool IsChanged { get; set; }

        /// <summary>
        /// Only items implementing IDataErrorInfo are checked, and any non-null Error fails the
        /// whole panel; a collection with no such items counts as valid.
        /// </summary>
        public bool AreInputsValid() => Items.OfType<IDataErrorInfo>().All(x => x.Error == null);

        public IEnumerator<IPanelItem> GetEnumerator() => Items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        protected TitlePanelItem Title() => Add(new TitlePanelItem());

        protected NumericPanelItem Numeric(PersistentValue<double> value) => Add(new NumericPanelItem(value));

        protected BinaryPanelItem Binary(PersistentValue<bool> value) => Add(new BinaryPanelItem(value));

        protected IntegerPanelItem Integer(PersistentValue<int> value) => Add(new IntegerPanelItem(value));

        protected StringPanelItem String(PersistentValue<string> value) => Add(new StringPanelItem(value));

        protected ObservingListPanelItem Observing(PersistentValue<int> value) => Add(new ObservingListPanelItem(value));

        protected LabeledListPanelItem<T> List<T>(PersistentValue<int> value) where T : struct, Enum => Add(new LabeledListPanelItem<T>(value));

        private T Add<T>(T item) where T : IPanelItem
        {
            Items.Add(item);
            return item;
        }
    }
}
