using Nortabex.ToolCollection.TCGrinding.Tools.GrindingWheel;
using Nortabex.EvdaRix.Common.PanelItems;

namespace Nortabex.EvdaRix.Common.PanelItemCollections
{
    /// <summary>
    /// Collection of all panel items to analyze a surface generated with an <see cref="ThreadWheel"/>.
    /// </summary>
    public interface IThreadWheelAnalysisPanelItemCollection : IAnalysisPanelItemCollection
    {
        /// <summary>
        /// This is the analysis counterpart of the thread wheel collection, and both declare Pitch
        /// and RootDiameter.
        /// </summary>
        INumericPanelItem Pitch { get; }
        INumericPanelItem RootDiameter { get; }
        INumericPanelItem WheelDiameter { get; }
        /// <summary>
        /// CurrentWheelDiameter is declared separately from WheelDiameter, so the two can hold
        /// different values.
        /// </summary>
        INumericPanelItem CurrentWheelDiameter { get; }
    }
}
