using Nortabex.EventHandling;
using System.Collections;
using System.Collections.Generic;

namespace Nortabex.EvdaRix.Common.PanelItems
{
    /// <summary>
    /// Interface for panel item collections.
    /// </summary>
    public interface IPanelItemCollection : IObservable, IEnumerable<IPanelItem>
    {
        /// <summary>
        /// IsChanged is settable from outside, so callers can reset it after saving.
        /// </summary>
        bool IsChanged { get; set; }
    }
}
