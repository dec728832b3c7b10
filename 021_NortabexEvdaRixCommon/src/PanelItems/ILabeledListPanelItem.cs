using Nortabex.EventHandling;
using System.Collections.Generic;

namespace Nortabex.EvdaRix.Common.PanelItems
{
    /// <summary>
    /// Combo-box for a simple list of values each having their own label.
    /// </summary>
    public interface ILabeledListPanelItem<T> : IChangingValueItem<LabeledObject<T>, int, T>
    {
        /// <summary>
        /// Gets or sets the items list to choose from.
        /// </summary>
        IList<LabeledObject<T>> Items { get; set; }
    }
}
