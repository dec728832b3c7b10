/*
 * Tracks the dialog panel that is currently open, exposing its PanelType and item collection and
 * raising change notifications. OpenIfAvailable opens a panel of a given type, AbortIfOpen ends
 * it, and IsOpen and IsAborted are settable flags.
 */
using System.ComponentModel;
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.BLACKCAMSolution.Common.PanelItems;
using Nortabex.EventHandling;
using Nortabex.Visualization.Common;

namespace Nortabex.BLACKCAMSolution.Common
{
    public interface IDialogPanelService : IObservable, INotifyPropertyChanged
    {
        bool IsOpen { get; set; }
        bool IsAborted { get; set; }
        PanelType CurrentType { get; }
        IPanelItemCollection Current { get; }

        void OpenIfAvailable(PanelType panelType, ITempGraphHandler graphHandler = null);
        void AbortIfOpen();
    }
}
