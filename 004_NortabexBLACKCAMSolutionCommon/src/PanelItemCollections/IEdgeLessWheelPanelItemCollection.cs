using Nortabex.Geometry.Common;
using Nortabex.ToolCollection.TCGrinding.Tools.GrindingWheel;

namespace Nortabex.BLACKCAMSolution.Common.PanelItemCollections
{
    public interface IEdgeLessWheelPanelItemCollection : IWheelPanelItemCollection
    {
        GrindingWheel CreateWheel(bool originAtLeftEdge);
        IFrameBuilder CreateFrameBuilder(bool originAtLeftEdge);
    }
}
