using System.Collections.Generic;

namespace Nortabex.BLACKCAMSolution.Common.PanelItems
{
    /// <summary>
    /// Provides functions for list panel items.
    /// </summary>
    /// <typeparam name="T">The type of the labeled object.</typeparam>
    public interface ILabeledListPanelItem<T> : IChangingValueItem<LabeledObject<T>, int, T>
    {
        /// <summary>
        /// Gets or sets the list.
        /// </summary>
        IList<LabeledObject<T>> Items { get; set; }
    }
}
