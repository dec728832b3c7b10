using Nortabex.EvdaRix.Common.PanelItems;

namespace Nortabex.EvdaRix.Common.PanelItemCollections
{
    /// <summary>
    /// Describes the panel item collection of the technology for profile wheel grinding.
    /// </summary>
    public interface IWheelTechnologyPanelItemCollection : INamedPanelItemCollection, IDresserTechnology
    {
        /// <summary>
        /// DoubleDresser is a binary item beside Dresser1 and Dresser2; call this after it changes
        /// so the dresser fields shown stay consistent.
        /// </summary>
        void UpdateVisibilities();

        IObservingListPanelItem Dresser1 { get; }
        IObservingListPanelItem Dresser2 { get; }
        INumericPanelItem Feed { get; }
        /// <summary>
        /// SafetyXPosition is a plain double here, whereas the profile technology exposes it as an
        /// editable panel item.
        /// </summary>
        double SafetyXPosition { get; }
        INumericPanelItem OvertravelLeft { get; }
        INumericPanelItem OvertravelRight { get; }
        IBinaryPanelItem IsRelativeProgram { get; }
        IBinaryPanelItem DoubleDresser { get; }
    }
}
