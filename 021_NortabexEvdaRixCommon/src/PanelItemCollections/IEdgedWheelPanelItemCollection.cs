/*
 * Declares the panel items for an edged grinding wheel, whose numeric items and left/right edge
 * choice are turned into a GrindingWheel by a parameterless factory method.
 */
using Nortabex.ToolCollection.TCGrinding.Tools.GrindingWheel;
using Nortabex.EvdaRix.Common.Enums;
using Nortabex.EvdaRix.Common.PanelItems;

namespace Nortabex.EvdaRix.Common.PanelItemCollections
{
    /// <summary>
    /// Generic edged wheel item collection.
    /// </summary>
    public interface IEdgedWheelPanelItemCollection : IPanelItemCollection
    {
        INumericPanelItem Width { get; }
        /// <summary>
        /// A combo-box over LeftRight values.
        /// </summary>
        ILabeledListPanelItem<LeftRight> Edges { get; }
        INumericPanelItem Diameter { get; }
        GrindingWheel CreateWheel();
    }
}
