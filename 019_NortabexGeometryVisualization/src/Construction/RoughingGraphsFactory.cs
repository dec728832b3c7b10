/*
 * Produces displayable graphs for roughing faces and wheel frame faces. The wheel's rotation axis
 * comes from GrindingWheelFactory. For a rear dressing position it is turned a half turn and then
 * flattened onto the XY plane. The 3D path revolves each face around that axis. The 2D path
 * mirrors each face across it. Frame faces come from FrameBuilderFactory, either from the panel
 * items alone or from a supplied profile. The factories injected in the constructor are the only
 * shared state.
 */
using System.Collections.Generic;
using System.Linq;
using BRepBuilderAPI;
using BRepPrimAPI;
using gp;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Factories;
using Nortabex.BLACKCAMSolution.Common.PanelItemCollections;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Shapes;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Visualization.DisplayableGraphs;
using Nortabex.Visualization.Common;
using TopoDS;
using Shape = Nortabex.Geometry.Core.Classes.Shapes.Shape;

namespace Nortabex.Geometry.Visualization.Construction
{
    public class RoughingGraphsFactory : IRoughingGraphsFactory
    {
        public RoughingGraphsFactory(IFrameBuilderFactory frameBuilderFactory, IGrindingWheelFactory grindingWheelFactory)
        {
            FrameBuilderFactory = frameBuilderFactory;
            GrindingWheelFactory = grindingWheelFactory;
        }

        public IGrindingWheelFactory GrindingWheelFactory { get; }

        private IFrameBuilderFactory FrameBuilderFactory { get; }

        /// <summary>
        /// Returns one revolved-solid graph per face that revolves successfully, so the result can
        /// be shorter than the input.
        /// </summary>
        public IReadOnlyList<IDisplayableGraph> CreateRoughingFaceGraphForWheel(IEnumerable<IShape> roughingFaces, IEdgedWheelPanelItemCollection items, IVector translation)
        {
            var listOfShapes = new List<Shape>();

            var wheelAxis = GrindingWheelFactory.CreateWheel(items).RotationAxis;

            // For a rear dressing position the axis is rotated by π about a Z-direction axis
            // before it is flattened, so the revolution uses the rotated axis rather than the one
            // the wheel reports.
            if (items.DressingPosition.CurrentValue == DressingPosition.Rear)
            {
                wheelAxis = wheelAxis.Rotate(new SimpleAxis(new Vector(0, 0, 1)), System.Math.PI);
            }

            // The Z parts of location and direction are dropped to place the axis in the XY plane.
            // A wheel axis along Z would leave a zero direction, which gp_Dir does not accept.
            var axis = new gp_Lin(new gp_Pnt(wheelAxis.Location.X, wheelAxis.Location.Y, 0), new gp_Dir(wheelAxis.Direction.X, wheelAxis.Direction.Y, 0));

            foreach (var roughingFace in roughingFaces)
            {
                // Without an angle argument, BRepPrimAPI_MakeRevol sweeps a full turn. The true
                // flag asks it to copy the input shape.
                var revolAlgo = new BRepPrimAPI_MakeRevol(((Shape) roughingFace).DsShape, axis.Position(), true);
                // A face whose revolution is not done is skipped silently.
                if (revolAlgo.IsDone())
                {
                    // Translation is applied after revolving, so the sweep uses the untranslated
                    // axis and only the finished solid is moved.
                    listOfShapes.Add((Shape) new Shape(revolAlgo.Shape()).Translate(translation));
                }
            }

            return listOfShapes
                .Select(x =>
                {
                    var displayable = new DisplayableShape(DisplayPriority.High, x.DsShape, false, false, SelectionMode.None, false, true, true, 0.1);
                    return new RoughingFaceGraph(displayable, x.Curves);
                }).ToList();
        }

        /// <summary>
        /// Returns two graphs per input face, the face itself and its mirror image across the
        /// flattened wheel axis, in that order.
        /// </summary>
        public IReadOnlyList<IDisplayableGraph> CreateRoughingFaceGraphForWheel2D(IEnumerable<IShape> roughingFaces,
            IEdgedWheelPanelItemCollection items, IVector translation)
        {
            var listOfShapes = new List<Shape>();

            var wheelAxis = GrindingWheelFactory.CreateWheel(items).RotationAxis;

            if (items.DressingPosition.CurrentValue == DressingPosition.Rear)
            {
                wheelAxis = wheelAxis.Rotate(new SimpleAxis(new Vector(0, 0, 1)), System.Math.PI);
            }

            // Built like the 3D axis, but as a geometry-library Axis, because Mirror takes that
            // type rather than a gp_Lin.
            var axis = new Axis(new Point(wheelAxis.Location.X, wheelAxis.Location.Y, 0), new Vector(wheelAxis.Direction.X, wheelAxis.Direction.Y, 0));

            foreach (var roughingFace in roughingFaces)
            {
                listOfShapes.Add((Shape) roughingFace.Translate(translation));
                // Mirroring happens before the translation, so the reflection uses the
                // untranslated axis and both copies then move by the same vector.
                listOfShapes.Add((Shape) roughingFace.Mirror(axis).Translate(translation));
            }

            return listOfShapes
                .Select(x =>
                {
                    var displayable = new DisplayableShape(DisplayPriority.High, x.DsShape, false, false, SelectionMode.Curve, false, true, true, 0d);
                    return new RoughingFaceGraph(displayable, x.Curves);
                }).ToList();
        }

        public IDisplayableGraph CreateWheelFrameFaceInRoughingMode(IEdgedWheelPanelItemCollection items)
        {
            // The cast assumes Get2DFace returns a Face. The graph's curves are taken from that
            // face's own shape through CurveFactory.CreateCurve.
            var frame = (Face) FrameBuilderFactory.CreateProfileWheelFrameBuilderRaw(items).Get2DFace(-0.1);
            var displayable = new DisplayableShape(DisplayPriority.Low, frame.Shape, false, false, SelectionMode.None, true, true, false, 0d);
            
            return new WheelFrameFaceGraph(displayable, frame.Shape.ToCurves().Select(CurveFactory.CreateCurve).ToList());
        }

        /// <summary>
        /// Unlike the other methods there is no ToList, so each enumeration of the result builds
        /// new displayables and graphs.
        /// </summary>
        public IEnumerable<IDisplayableGraph> CreateRoughingFaceGraph(IEnumerable<TopoDS_Shape> shapes)
        {
            return shapes
                .Select(x =>
                {
                    var displayable = new DisplayableShape(DisplayPriority.Low, x, false, false, SelectionMode.None, true, true, false, 0d);
                    return new RoughingFaceGraph(displayable, x.ToCurves<ICurve>().ToList());
                });
        }

        public IDisplayableGraph CreateWheelFrameFaceInRoughingMode(IEdgedWheelPanelItemCollection items, IEnumerable<ICurve> profile)
        {
            // Same construction as the panel-only overload, except that the frame builder also
            // gets the given profile, materialized as a list.
            var frame = (Face)FrameBuilderFactory.CreateProfileWheelFrameBuilder(items, profile.ToList()).Get2DFace(-0.1);
            var displayable = new DisplayableShape(DisplayPriority.Low, frame.Shape, false, false, SelectionMode.None, true, true, false, 0d);

            return new WheelFrameFaceGraph(displayable, frame.Shape.ToCurves().Select(CurveFactory.CreateCurve).ToList());
        }
    }
}
