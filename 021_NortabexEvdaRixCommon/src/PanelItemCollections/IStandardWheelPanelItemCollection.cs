/*
 * Declares a standard wheel's panel items, with a title, a radius and a height item for each side
 * plus width, beta angle and diameter. Both factories take the same origin flag, so a frame
 * builder and a wheel can be built for the same origin.
 */
using Nortabex.EventHandling;
using Nortabex.ToolCollection.TCGrinding.Tools.GrindingWheel;
using System;
using Nortabex.EvdaRix.Common.PanelItems;
using Nortabex.Geometry.Common;

namespace Nortabex.EvdaRix.Common.PanelItemCollections
{
    /// <summary>
    /// Describes the panel item collection needed for creating a <see cref="StandardWheel"/>.
    /// </summary>
    public interface IStandardWheelPanelItemCollection : IPanelItemCollection
    {
        INumericPanelItem Width { get; }
        IPanelItem PanelItem { get; }
        ITitlePanelItem TitleLeft { get; }
        INumericPanelItem RadiusLeft { get; }
        INumericPanelItem HeightLeft { get; }
        ITitlePanelItem TitleRight { get; }
        INumericPanelItem RadiusRight { get; }
        INumericPanelItem HeightRight { get; }
        INumericPanelItem BetaAngle { get; }
        /// <summary>
        /// Unlike the other members, this is an observable bag of Guids, not a panel item.
        /// </summary>
        IObservableBag<Guid> SubscribedOutOfRoundDesignerNodes { get; }
        INumericPanelItem Diameter { get; }

        IFrameBuilder CreateFrameBuilder(bool originAtLeftSide);

        GrindingWheel CreateWheel(bool originAtLeftSide);
    }
}
