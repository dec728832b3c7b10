/*
 * Produces displayable graphs for dressers and wheels from their panel item collections, with one
 * creator for each dresser or wheel kind. Roughing graphs come in two overloads, one with explicit
 * roughing curves and one without. BuildInitialRoughingProfileSketch returns TopoDS shapes instead
 * of graphs, built from roughing curves in a given dressing direction. CreateDoubleDresserVector
 * derives a single vector from double dresser items.
 */
using System.Collections.Generic;
using Nortabex.BLACKCAMSolution.Common.PanelItemCollections;
using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;
using TopoDS;

namespace Nortabex.BLACKCAMSolution.Common.Factories
{
    public interface IDesignerNodeGraphFactory
    {
        IEnumerable<IDisplayableGraph> CreateFormDresserGraphs(IFormDresserPanelItemCollection items);
        IEnumerable<IDisplayableGraph> CreateSingleDresserGraphs(ISingleDresserPanelItemCollection items);
        IEnumerable<IDisplayableGraph> CreateDoubleDresserGraphs(IDoubleDresserPanelItemCollection items);
        IEnumerable<IDisplayableGraph> CreateStandardWheelGraphs(IStandardWheelPanelItemCollection items);
        IEnumerable<IDisplayableGraph> CreateRadiusWheelGraphs(IRadiusWheelPanelItemCollection items);
        IEnumerable<IDisplayableGraph> CreateProfileWheelFrameGraph(IEdgedWheelPanelItemCollection items);
        IEnumerable<IDisplayableGraph> CreateWheelRoughingGraphs(IEdgedWheelPanelItemCollection items, IRoughingCurves roughingCurves);
        IEnumerable<IDisplayableGraph> CreateWheelRoughingGraphs(IEdgedWheelPanelItemCollection items);
        IEnumerable<IDisplayableGraph> CreateThreadedWheelFrameGraph(IThreadWheelPanelItemCollection items);
        List<TopoDS_Shape> BuildInitialRoughingProfileSketch(IRoughingCurves roughingCurves, DressingDirection dressingDirection);
        IVector CreateDoubleDresserVector(IDoubleDresserPanelItemCollection items);
    }
}
