using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.BLACKCAMSolution.Common.Nodes;
using Nortabex.BLACKCAMSolution.Common.PanelItems;
using Nortabex.EventHandling;
using Nortabex.Geometry.Common;

namespace Nortabex.BLACKCAMSolution.Common.PanelItemCollections
{
    /// <summary>
    /// Provides functions for <see cref="ProfileWorkpieceTechnologyPanelItemCollection"/>.
    /// </summary>
    [Nortabex.Annotations.ExcludedFromCodeAnalysis]
    public interface IProfileWorkpieceTechnologyPanelItemCollection : IWorkpieceTechnologyPanelItemCollection
    {
        /// <summary>
        /// Gets the current edges with center selection.
        /// </summary>
        ILabeledListPanelItem<LeftRightCenter> EdgesWithCenter { get; }

        /// <summary>
        /// Gets the wheel tree.
        /// </summary>
        IObservableNode WheelsRoot { get; }

        /// <summary>
        /// Gets or sets the feed rate in the sparking out area.
        /// </summary>
        INumericPanelItem FeedRateSparkingOut { get; }

        /// <summary>
        /// Gets or sets the number of sparking out passes.
        /// </summary>
        IIntegerPanelItem NumberOfSparkingOutPasses { get; }

        /// <summary>
        /// Gets or sets the infeed feed rate.
        /// </summary>
        INumericPanelItem FeedRateInfeed { get; }

        /// <summary>
        /// Gets or sets the smoothing feed rate.
        /// </summary>
        INumericPanelItem FeedRateSmoothing { get; }

        /// <summary>
        /// Gets or sets the smoothing infeed.
        /// </summary>
        INumericPanelItem InfeedAmountSmoothing { get; }

        /// <summary>
        /// Gets or sets the roughing feed rate.
        /// </summary>
        INumericPanelItem FeedRateRoughing { get; }

        /// <summary>
        /// Gets or sets the roughing infeed.
        /// </summary>
        INumericPanelItem InfeedAmountRoughing { get; }

        /// <summary>
        /// Gets or sets the roughing end.
        /// </summary>
        INumericPanelItem SwitchToSmoothingAllowance { get; }

        /// <summary>
        /// Gets or sets the end allowance.
        /// </summary>
        INumericPanelItem EndAllowance { get; }

        /// <summary>
        /// Gets or sets the start allowance.
        /// </summary>
        INumericPanelItem StartAllowance { get; }

        /// <summary>
        /// Gets the start position.
        /// </summary>
        ILabeledListPanelItem<LeftRight> StartPosition { get; }

        /// <summary>
        /// Gets or sets the tool offset control.
        /// </summary>
        IBinaryPanelItem IsToolOffset { get; }

        /// <summary>
        /// Gets or sets the pre position.
        /// </summary>
        INumericPanelItem PrePosition { get; }

        /// <summary>
        /// Gets or sets the profiling edges.
        /// </summary>
        ILabeledListPanelItem<LeftRight> Edges { get; }

        /// <summary>
        /// Gets or sets the type technology.
        /// </summary>
        ILabeledListPanelItem<TechnologyType> TechnologyType { get; }

        /// <summary>
        /// Gets or sets the safety or reference X position.
        /// </summary>
        INumericPanelItem SafetyXPosition { get; }

        /// <summary>
        /// Gets or sets a value indicating whether the program is relative.
        /// </summary>
        IBinaryPanelItem IsRelativeProgram { get; }

        /// <summary>
        /// Gets or sets the overtravel right value.
        /// </summary>
        INumericPanelItem OvertravelRight { get; }

        /// <summary>
        /// Gets or sets the overtravel left value.
        /// </summary>
        INumericPanelItem OvertravelLeft { get; }

        /// <summary>
        /// Gets or sets the feed value.
        /// </summary>
        INumericPanelItem Feed { get; }

        /// <summary>
        /// Gets the empty panel item.
        /// </summary>
        IPanelItem EmptyPanelItem { get; }

        /// <summary>
        /// Returns whether the selected wheel is a radius wheel.
        /// </summary>
        /// <returns>true if the selected wheel is a radius wheel.</returns>
        bool IsRadiusWheel();
    }
}
