using System.Collections.Generic;
using System.Linq;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Factories;
using Nortabex.BLACKCAMSolution.Common.PanelItemCollections;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Shapes;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Tools.Profiling;
using Nortabex.Geometry.Tools.Roughing;
using Nortabex.Visualization.Common;
using TopoDS;

namespace Nortabex.BLACKCAMSolution.Core.Graphs
{
    /// <summary>
    /// Draws a designer node's tool from its panel items: the frame builder gives the closed outline,
    /// shown as a frame graph. A tool whose values give no outline gives no graph.
    /// </summary>
    public class DesignerNodeGraphFactory : IDesignerNodeGraphFactory
    {
        public DesignerNodeGraphFactory(IFrameBuilderFactory frameBuilderFactory, IDiagramGraphFactory diagramGraphFactory, IRoughingGraphFactory roughingGraphFactory)
        {
            FrameBuilderFactory = frameBuilderFactory;
            DiagramGraphFactory = diagramGraphFactory;
            RoughingGraphFactory = roughingGraphFactory;
        }

        private IFrameBuilderFactory FrameBuilderFactory { get; }

        private IDiagramGraphFactory DiagramGraphFactory { get; }

        private IRoughingGraphFactory RoughingGraphFactory { get; }

        public IEnumerable<IDisplayableGraph> CreateFormDresserGraphs(IFormDresserPanelItemCollection items) => CreateFrameGraphs(FrameBuilderFactory.CreateDresser(items).GetClosedFrameCurves());

        public IEnumerable<IDisplayableGraph> CreateSingleDresserGraphs(ISingleDresserPanelItemCollection items) => CreateFrameGraphs(FrameBuilderFactory.CreateDresser(items).GetClosedFrameCurves());

        /// <summary>
        /// The second dresser stands at CreateDoubleDresserVector from the first; both must have an outline.
        /// </summary>
        public IEnumerable<IDisplayableGraph> CreateDoubleDresserGraphs(IDoubleDresserPanelItemCollection items)
        {
            var (first, second) = FrameBuilderFactory.CreateDoubleDresser(items);
            var firstCurves = first.GetClosedFrameCurves();
            var secondCurves = second.GetClosedFrameCurves().Translate(CreateDoubleDresserVector(items)).ToList();
            return firstCurves.Any() && secondCurves.Any() ? CreateFrameGraphs(firstCurves).Concat(CreateFrameGraphs(secondCurves)).ToList() : new List<IDisplayableGraph>();
        }

        /// <summary>
        /// The origin of a wheel without a profile lies on its left side.
        /// </summary>
        public IEnumerable<IDisplayableGraph> CreateStandardWheelGraphs(IStandardWheelPanelItemCollection items) => CreateFrameGraphs(FrameBuilderFactory.CreateFrameBuilderForEdgelessWheels(items, true).GetClosedFrameCurves());

        public IEnumerable<IDisplayableGraph> CreateRadiusWheelGraphs(IRadiusWheelPanelItemCollection items) => CreateFrameGraphs(FrameBuilderFactory.CreateFrameBuilderForEdgelessWheels(items, true).GetClosedFrameCurves());

        public IEnumerable<IDisplayableGraph> CreateProfileWheelFrameGraph(IEdgedWheelPanelItemCollection items) => CreateFrameGraphs(FrameBuilderFactory.CreateProfileWheelFrameBuilderRaw(items).GetClosedFrameCurves());

        public IEnumerable<IDisplayableGraph> CreateWheelRoughingGraphs(IEdgedWheelPanelItemCollection items, IRoughingCurves roughingCurves)
        {
            var sketch = BuildInitialRoughingProfileSketch(roughingCurves, (DressingDirection)items.DressingPosition.CurrentValue);
            return CreateWheelRoughingGraphs(items).Concat(RoughingGraphFactory.CreateRoughingFaceGraph(sketch)).ToList();
        }

        public IEnumerable<IDisplayableGraph> CreateWheelRoughingGraphs(IEdgedWheelPanelItemCollection items) => new List<IDisplayableGraph> { RoughingGraphFactory.CreateWheelFrameFaceInRoughingMode(items) };

        public IEnumerable<IDisplayableGraph> CreateThreadedWheelFrameGraph(IThreadWheelPanelItemCollection items) => CreateFrameGraphs(FrameBuilderFactory.CreateProfileWheelFrameBuilderRaw(items).GetClosedFrameCurves());

        /// <summary>
        /// The material that roughing takes off: the face between the initial and the target profile, their ends
        /// joined as the roughing border joins them. Both profiles lie as the wheel's frame builder places its
        /// profile, for either dressing direction.
        /// </summary>
        public List<TopoDS_Shape> BuildInitialRoughingProfileSketch(IRoughingCurves roughingCurves, DressingDirection dressingDirection)
        {
            var (initialProfile, targetProfile) = RoughingBorderFactory.CreateRoughingBorderCurves(roughingCurves.RawInitialProfile.ToList<ICurve>(), roughingCurves.RawTargetProfile.ToList<ICurve>());
            return new List<TopoDS_Shape> { new Face(initialProfile.Concat(targetProfile.ReverseList())).Shape };
        }

        /// <summary>
        /// The offsets between the tools' reference points, as DoubleDresserFactory reads them.
        /// </summary>
        public IVector CreateDoubleDresserVector(IDoubleDresserPanelItemCollection items)
        {
            var (x, y) = DoubleDresserFactory.DifferenceXToolMiddle(items);
            return new Vector(x, y, 0);
        }

        private IEnumerable<IDisplayableGraph> CreateFrameGraphs(List<ICurve> curves) =>
            curves.Any() ? new List<IDisplayableGraph> { DiagramGraphFactory.CreateNotCapturingFrame(curves) } : new List<IDisplayableGraph>();
    }
}
