/*
 * Declares the panel items of a wheel purge technology, with feed, infeed amount and rate, end
 * allowance, overtravel per side and a smoothing flag, plus a program name and a dresser selection
 * inherited from its two bases.
 */
using Nortabex.EvdaRix.Common.PanelItems;

namespace Nortabex.EvdaRix.Common.PanelItemCollections
{
    /// <summary>
    /// Describes the panel item collection of a <see cref="IWheelPurgeTechnologyNode"/>.
    /// </summary>
    public interface IWheelPurgeTechnologyPanelItemCollection : INamedPanelItemCollection, IDresserTechnology
    {
        void UpdateVisibilities();

        INumericPanelItem Feed { get; }
        INumericPanelItem InfeedAmount { get; }
        INumericPanelItem FeedRateInfeed { get; }
        INumericPanelItem EndAllowance { get; }
        INumericPanelItem OvertravelLeft { get; }
        INumericPanelItem OvertravelRight { get; }
        IBinaryPanelItem IsSmoothing { get; }
    }
}
