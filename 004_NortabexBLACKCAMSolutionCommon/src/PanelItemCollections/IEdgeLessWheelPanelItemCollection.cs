using Nortabex.Geometry.Common;
using Nortabex.ToolCollection.TCGrinding.Tools.GrindingWheel;

namespace Nortabex.BLACKCAMSolution.Common.PanelItemCollections
{
    /// <summary>
    /// Describes a panel item collection that builds a <see cref="GrindingWheel"/> whose origin is chosen per call.
    /// </summary>
    public interface IEdgeLessWheelPanelItemCollection : IWheelPanelItemCollection
    {
        GrindingWheel CreateWheel(bool originAtLeftEdge);
        IFrameBuilder CreateFrameBuilder(bool originAtLeftEdge);
    }
}
