using Nortabex.Geometry.Common;
using Nortabex.ToolCollection.TCGrinding.Tools.GrindingWheel;

namespace Nortabex.EvdaRix.Common.PanelItemCollections
{
    /// <summary>
    /// Describes a panel item collection that can build a <see cref="GrindingWheel"></see>.
    /// </summary>
    public interface IEdgeLessWheelPanelItemCollection : IWheelPanelItemCollection
    {
        /// <summary>
        /// Unlike the edged wheel, the wheel origin is chosen per call with originAtLeftEdge rather
        /// than read from an Edges item.
        /// </summary>
        GrindingWheel CreateWheel(bool originAtLeftEdge);
        IFrameBuilder CreateFrameBuilder(bool originAtLeftEdge);
    }
}
