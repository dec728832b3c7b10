/*
 * Declares a factory contract that builds displayable graphs for roughing: face graphs for a wheel
 * in 3D and 2D with a translation, the wheel frame face, and graphs made from TopoDS shapes.
 */
using System.Collections.Generic;

using TopoDS;

using Nortabex.BLACKCAMSolution.Common.PanelItemCollections;
using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;

namespace Nortabex.BLACKCAMSolution.Common.Factories
{
    public interface IRoughingGraphsFactory
    {
        IReadOnlyList<IDisplayableGraph> CreateRoughingFaceGraphForWheel(IEnumerable<IShape> roughingFaces, IEdgedWheelPanelItemCollection items, IVector translation);
        IReadOnlyList<IDisplayableGraph> CreateRoughingFaceGraphForWheel2D(IEnumerable<IShape> roughingFaces, IEdgedWheelPanelItemCollection items, IVector translation);
        IDisplayableGraph CreateWheelFrameFaceInRoughingMode(IEdgedWheelPanelItemCollection items);
        /// <summary>
        /// This overload also takes a sequence of curves as a profile for the frame face.
        /// </summary>
        IDisplayableGraph CreateWheelFrameFaceInRoughingMode(IEdgedWheelPanelItemCollection items, IEnumerable<ICurve> profile);

        IEnumerable<IDisplayableGraph> CreateRoughingFaceGraph(IEnumerable<TopoDS_Shape> shapes);
    }
}
