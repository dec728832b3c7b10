/*
 * Builds displayable graphs for roughing views: face graphs from shapes shifted by a translation
 * vector, in a default and a 2D variant, and the wheel frame face from edged wheel panel items.
 */
using Nortabex.BLACKCAMSolution.Common.PanelItemCollections;
using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;
using System.Collections.Generic;
using TopoDS;

namespace Nortabex.BLACKCAMSolution.Common.Factories
{
    public interface IRoughingGraphFactory
    {
        IReadOnlyList<IDisplayableGraph> CreateRoughingFaceGraphForWheel(IEnumerable<IShape> roughingFaces, IEdgedWheelPanelItemCollection items, IVector translation);
        IReadOnlyList<IDisplayableGraph> CreateRoughingFaceGraphForWheel2D(IEnumerable<IShape> roughingFaces, IEdgedWheelPanelItemCollection items, IVector translation);

        /// <summary>
        /// The second overload also takes a sequence of profile curves, while the first builds from
        /// the panel items alone.
        /// </summary>
        IDisplayableGraph CreateWheelFrameFaceInRoughingMode(IEdgedWheelPanelItemCollection items);
        IDisplayableGraph CreateWheelFrameFaceInRoughingMode(IEdgedWheelPanelItemCollection items, IEnumerable<ICurve> profile);

        /// <summary>
        /// Takes raw TopoDS_Shape values instead of IShape and needs neither wheel items nor a
        /// translation.
        /// </summary>
        IEnumerable<IDisplayableGraph> CreateRoughingFaceGraph(IEnumerable<TopoDS_Shape> shapes);
    }
}
