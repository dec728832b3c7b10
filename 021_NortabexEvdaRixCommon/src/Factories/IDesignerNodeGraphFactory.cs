/*
 * Produces the displayable graphs for the tool designers, one method per dresser or wheel kind.
 * Each method reads that tool's panel item collection and returns a sequence of graphs.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.EvdaRix.Common.PanelItemCollections;
using Nortabex.Visualization.Common;

namespace Nortabex.EvdaRix.Common.Factories
{
    public interface IDesignerNodeGraphFactory
    {
        IEnumerable<IDisplayableGraph> CreateFormDresserGraphs(IFormDresserPanelItemCollection items);
        IEnumerable<IDisplayableGraph> CreateSingleDresserGraphs(ISingleDresserPanelItemCollection items);
        IEnumerable<IDisplayableGraph> CreateStandardWheelGraphs(IStandardWheelPanelItemCollection items);
        IEnumerable<IDisplayableGraph> CreateRadiusWheelGraphs(IRadiusWheelPanelItemCollection items);
        IEnumerable<IDisplayableGraph> CreateProfileWheelGraphs(IEdgedWheelPanelItemCollection items);
        /// <summary>
        /// Takes the same edged wheel items as the profile wheel method, plus the roughing curves
        /// that hold the initial and target profiles.
        /// </summary>
        IEnumerable<IDisplayableGraph> CreateWheelRoughingGraphs(IEdgedWheelPanelItemCollection items, IRoughingCurves roughingCurves);
        IEnumerable<IDisplayableGraph> CreateThreadedWheelGraphs(IThreadWheelPanelItemCollection items);
        /// <summary>
        /// Wraps a single curve in one framed graph rather than a sequence.
        /// </summary>
        IDisplayableGraph CreateGraphWithFrameDisplayable(ICurve curve);
    }
}
