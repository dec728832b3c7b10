using Nortabex.BLACKCAMSolution.Common.PanelItems;
using Nortabex.EventHandling;

namespace Nortabex.BLACKCAMSolution.Common.PanelItemCollections
{
    /// <summary>
    /// Provides functions for <see cref="StandardWheelPanelItemCollection"/>.
    /// </summary>
    public interface IStandardWheelPanelItemCollection : IEdgeLessWheelPanelItemCollection
    {
        /// <summary>
        /// Gets the width.
        /// </summary>
        /// <value>The width.</value>
        INumericPanelItem Width { get; }

        /// <summary>
        /// Gets the left edge label.
        /// </summary>
        ITitlePanelItem TitleLeft { get; }

        /// <summary>
        /// Gets the left radius.
        /// </summary>
        INumericPanelItem RadiusLeft { get; }

        /// <summary>
        /// Gets the left height.
        /// </summary>
        INumericPanelItem HeightLeft { get; }

        /// <summary>
        /// Gets the right edge label.
        /// </summary>
        ITitlePanelItem TitleRight { get; }

        /// <summary>
        /// Gets the right radius.
        /// </summary>
        INumericPanelItem RadiusRight { get; }

        /// <summary>
        /// Gets the right height.
        /// </summary>
        INumericPanelItem HeightRight { get; }

        /// <summary>
        /// Gets the beta angle.
        /// </summary>
        INumericPanelItem BetaAngle { get; }

        /// <summary>
        /// Gets the subscribed out of round designer nodes.
        /// </summary>
        IObservableBag<System.Guid> SubscribedOutOfRoundDesignerNodes { get; }
    }
}
