/*
 * Declares the panel items of a profile workpiece technology, covering feed rates and infeed
 * amounts for roughing and smoothing, sparking-out settings, start and end allowances, overtravel
 * on both sides, and start position and edge choices. It extends the workpiece technology
 * collection, so it also carries the program names, the wheel selection and UpdateVisibilities.
 */
using Nortabex.EvdaRix.Common.Enums;
using Nortabex.EvdaRix.Common.Nodes;
using Nortabex.EvdaRix.Common.PanelItems;
using Nortabex.Annotations;

namespace Nortabex.EvdaRix.Common.PanelItemCollections
{
    /// <summary>
    /// Generic profile workpiece item collection.
    /// Describes the panel item collections for <see cref="IProfileWorkpieceTechnologyNode"/>s.
    /// </summary>
    [ExcludedFromCodeAnalysis]
    public interface IProfileWorkpieceTechnologyPanelItemCollection : IWorkpieceTechnologyPanelItemCollection
    {
        /// <summary>
        /// Unlike Edges, which offers only left and right, this choice also offers a center value.
        /// </summary>
        ILabeledListPanelItem<LeftRightCenter> EdgesWithCenter { get; }
        /// <summary>
        /// This member is an observable node rather than a panel item.
        /// </summary>
        IObservableNode WheelsRoot { get; }
        PanelItems.INumericPanelItem FeedRateSparkingOut { get; }
        /// <summary>
        /// The pass count is an integer item, while the feed rates are numeric items.
        /// </summary>
        PanelItems.IIntegerPanelItem NumberOfSparkingOutPasses { get; }
        INumericPanelItem FeedRateInfeed { get; }
        INumericPanelItem FeedRateSmoothing { get; }
        INumericPanelItem InfeedAmountSmoothing { get; }
        INumericPanelItem FeedRateRoughing { get; }
        INumericPanelItem InfeedAmountRoughing { get; }
        INumericPanelItem SwitchToSmoothingAllowance { get; }
        INumericPanelItem EndAllowance { get; }
        INumericPanelItem StartAllowance { get; }
        ILabeledListPanelItem<LeftRight> StartPosition { get; }
        IBinaryPanelItem IsToolOffset { get; }
        INumericPanelItem PrePosition { get; }
        ILabeledListPanelItem<LeftRight> Edges { get; }
        ILabeledListPanelItem<TechnologyType> TechnologyType { get; }
        INumericPanelItem SafetyXPosition { get; }
        IBinaryPanelItem IsRelativeProgram { get; }
        INumericPanelItem OvertravelRight { get; }
        INumericPanelItem OvertravelLeft { get; }
        INumericPanelItem Feed { get; }

        #region Nodes need these properties (but not public interface)

        IPanelItem EmptyPanelItem { get; }
        /// <summary>
        /// Unlike the property-based members, this answer is exposed as a method.
        /// </summary>
        bool IsRadiusWheel();

        #endregion
    }
}
