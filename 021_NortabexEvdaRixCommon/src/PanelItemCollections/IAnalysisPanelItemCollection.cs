using Nortabex.EvdaRix.Common.PanelItems;

namespace Nortabex.EvdaRix.Common.PanelItemCollections
{
    /// <summary>
    /// Describes a collection of panel items needed for the analysis of a profile.
    /// This is an abstract interface, see the derived interfaces for every different analysis type.
    /// </summary>
    public interface IAnalysisPanelItemCollection : IPanelItemCollection
    {
        /// <summary>
        /// Shared by every analysis type, so a member added here must be provided by all derived
        /// analysis collections.
        /// </summary>
        IAutomaticErrorPanelItem ErrorMessage { get; }
        IStringPanelItem Controller { get; }
        IStringPanelItem Remark { get; }
        IBinaryPanelItem IsDiagramRangeAuto { get; }
        /// <summary>
        /// DiagramMaximum and DiagramMinimum sit beside IsDiagramRangeAuto, which is a binary item
        /// and so holds an on or off state.
        /// </summary>
        INumericPanelItem DiagramMaximum { get; }
        INumericPanelItem DiagramMinimum { get; }
        INumericPanelItem SuperElevation { get; }
    }
}
