using System.Collections.Generic;
using Nortabex.EventHandling;

namespace Nortabex.BLACKCAMSolution.Common.PanelItems
{
    /// <summary>
    /// Provides functions for all panel item collections.
    /// </summary>
    public interface IPanelItemCollection : IObservable, IEnumerable<IPanelItem>
    {
        /// <summary>
        /// Gets or sets a value indicating whether the panel items have changes.
        /// </summary>
        bool IsChanged { get; set; }

        /// <summary>
        /// Returns if the user inputs are valid.
        /// </summary>
        bool AreInputsValid();
    }
}
