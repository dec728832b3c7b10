/*
 * Groups the panel items of a wheel purge technology: numeric values for feed, infeed amount and
 * infeed feed rate, end allowance and left and right overtravel, binary switches for smoothing and
 * a double dresser, and two observing dresser lists. UpdateVisibilities is the collection's hook
 * for item visibility.
 */
using Nortabex.BLACKCAMSolution.Common.PanelItems;

namespace Nortabex.BLACKCAMSolution.Common.PanelItemCollections
{
    public interface IWheelPurgeTechnologyPanelItemCollection : INamedPanelItemCollection, IDresserTechnology
    {

        INumericPanelItem Feed { get; }

        INumericPanelItem InfeedAmount { get; }

        INumericPanelItem FeedRateInfeed { get; }

        INumericPanelItem EndAllowance { get; }


        INumericPanelItem OvertravelLeft { get; }

        INumericPanelItem OvertravelRight { get; }

        IBinaryPanelItem IsSmoothing { get; }

        IBinaryPanelItem DoubleDresser { get; }

        /// <summary>
        /// The currently selected dresser from the dresser technology collection
        /// </summary>
        IObservingListPanelItem Dresser1 { get; }

        IObservingListPanelItem Dresser2 { get; }

        void UpdateVisibilities();
    }
}
