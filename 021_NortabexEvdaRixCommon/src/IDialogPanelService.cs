using Nortabex.EventHandling;
using Nortabex.EvdaRix.Common.Enums;
using Nortabex.EvdaRix.Common.PanelItems;
using Nortabex.Visualization.Common;
using System.ComponentModel;

namespace Nortabex.EvdaRix.Common
{
    /// <summary>
    /// Defines a service which handles the current <see cref="IPanelItemCollection"/> which is displayed in the dubbing area
    /// below the <see cref="IDiagram"/>.
    /// </summary>
    public interface IDialogPanelService : IObservable, INotifyPropertyChanged
    {
        /// <summary>
        /// Gets a value indicating whether the properties dialog is open, and actions are possible.
        /// </summary>
        bool IsOpen { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the current properties dialog was aborted.
        /// </summary>
        bool IsAborted { get; set; }
        /// <summary>
        /// The type of the panel currently shown. It is only meaningful while IsOpen is true.
        /// </summary>
        PanelType CurrentType { get; }
        /// <summary>
        /// The item collection of the open panel.
        /// </summary>
        IPanelItemCollection Current { get; }

        /// <summary>
        /// Opens the panel only when one exists for the type. The graph handler is optional and may
        /// stay null for panels that need no temporary graphs.
        /// </summary>
        void OpenIfAvailable(PanelType panelType, ITempGraphHandler graphHandler = null);
        /// <summary>
        /// Has no effect when no panel is open.
        /// </summary>
        void AbortIfOpen();
    }
}
