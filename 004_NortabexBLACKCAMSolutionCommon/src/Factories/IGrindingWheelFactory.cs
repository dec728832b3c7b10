/*
 * Creates IGrindingWheelContainer instances from wheel panel item collections; the profiling
 * variant also takes a boolean selecting the left edge.
 */
using Nortabex.BLACKCAMSolution.Common.PanelItemCollections;
using Nortabex.Geometry.Common;

namespace Nortabex.BLACKCAMSolution.Common.Factories
{
    public interface IGrindingWheelFactory
    {
        IGrindingWheelContainer CreateWheel(IWheelPanelItemCollection panelItemCollection);
        IGrindingWheelContainer CreateProfilingWheel(IWheelPanelItemCollection wheelPanelItemCollection, bool leftEdge);
    }
}
