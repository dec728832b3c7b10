using Nortabex.ToolCollection.TCGrinding.Tools.GrindingWheel;
using Nortabex.EvdaRix.Common.PanelItems;

namespace Nortabex.EvdaRix.Common.PanelItemCollections
{
    /// <summary>
    /// Describes the panel item collection needed to create a <see cref="SingleDresser"/>.
    /// </summary>
    public interface ISingleDresserPanelItemCollection : IDresserPanelItemCollection
    {
        /// <summary>
        /// Angle and AngleFront are separate items, so the two angles are set independently.
        /// </summary>
        INumericPanelItem Width { get; }
        INumericPanelItem Angle { get; }
        INumericPanelItem AngleFront { get; }
        INumericPanelItem Radius { get; }
    }
}
