/*
 * Declares the numeric panel items for a wheel defined by a radius and its position, left, right
 * and beta angles, width and diameter. A factory turns these items into an IFrameBuilder, and this
 * collection offers no CreateWheel.
 */
using Nortabex.ToolCollection.TCGrinding.Tools.GrindingWheel;
using Nortabex.EvdaRix.Common.PanelItems;
using Nortabex.Geometry.Common;

namespace Nortabex.EvdaRix.Common.PanelItemCollections
{
    /// <summary>
    /// Describes the panel item collection needed for creating a <see cref="RadiusWheel"/>.
    /// </summary>
    public interface IRadiusWheelPanelItemCollection : IPanelItemCollection
    {
        INumericPanelItem RadiusPosition { get; }
        INumericPanelItem AngleRight { get; }
        INumericPanelItem Radius { get; }
        INumericPanelItem AngleLeft { get; }
        INumericPanelItem BetaAngle { get; }
        INumericPanelItem Width { get; }
        INumericPanelItem Diameter { get; }

        /// <summary>
        /// The flag selects an origin at the wheel's left side.
        /// </summary>
        IFrameBuilder CreateFrameBuilder(bool originAtLeftSide);
    }
}
