/*
 * Creates display graphs for roughing faces around a grinding wheel and for the wheel's frame
 * face. Both roughing methods read the wheel's rotation axis and turn it by pi about Z for a Rear
 * dressing position. They then flatten the axis into the z = 0 plane. The 3D variant revolves each
 * face about that line with BRepPrimAPI_MakeRevol, while the 2D variant keeps each face plus its
 * mirror across the line. The translation is applied only after the sweep or mirror, so the axis
 * is used in untranslated coordinates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BRepPrimAPI;
using gp;
using Nortabex.Geometry.Common;
using Nortabex.BLACKCAMSolution.Common.Factories;
using Nortabex.BLACKCAMSolution.Common.PanelItemCollections;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Shapes;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Visualization.DisplayableGraphs;
using Nortabex.Visualization.Common;
using Shape = Nortabex.Geometry.Core.Classes.Shapes.Shape;


namespace Nortabex.Geometry.Visualization.Construction
{
    public class RoughingGraphFactory : IRoughingGraphFactory
    {
        public RoughingGraphFactory(IFrameBuilderFactory frameBuilderFactory, IGrindingWheelFactory grindingWheelFactory, IDisplayableGraphBuilder displayableGraphBuilder)
        {
            FrameBuilderFactory = frameBuilderFactory;
            GrindingWheelFactory = grindingWheelFactory;
            DisplayableGraphBuilder = displayableGraphBuilder;
        }

        public IGrindingWheelFactory GrindingWheelFactory { get; }
        private IFrameBuilderFactory FrameBuilderFactory { get; }

        private IDisplayableGraphBuilder DisplayableGraphBuilder { get; }

        public IReadOnlyList<IDisplayableGraph> CreateRoughingFaceGraphForWheel(IEnumerable<IShape> roughingFaces, IEdgedWheelPanelItemCollection items, IVector translation)
        {
            var faces = new List<Shape>();

            // A wheel is created from the panel items only to read its RotationAxis.
            var axis = GrindingWheelFactory.CreateWheel(items).RotationAxis;

            if (items.DressingPosition.CurrentValue == DressingPosition.Rear)
            {
                // Rotating by pi about Z negates the direction's X and Y, for example direction
                // (1, 0, 0) becomes (-1, 0, 0), which puts the axis on the opposite side.
                axis = axis.Rotate(new SimpleAxis(new Vector(0, 0, 1)), Math.PI);
            }

            // The Z components of location and direction are dropped. gp_Dir needs a nonzero X or
            // Y direction component, so an axis along Z alone cannot be flattened.
            var Line = new gp_Lin(new gp_Pnt(axis.Location.X, axis.Location.Y, 0), new gp_Dir(axis.Direction.X, axis.Direction.Y, 0));

            foreach (var roughingFace in roughingFaces)
            {
                // The cast requires each IShape to be a Shape, otherwise InvalidCastException is
                // thrown; the final true is MakeRevol's copy flag.
                var sweep = new BRepPrimAPI_MakeRevol(((Shape)roughingFace).DsShape, Line.Position(), true);
                // A face whose sweep does not finish is skipped silently, so the result can hold
                // fewer graphs than there were input faces.
                if (sweep.IsDone())
                {
                    faces.Add((Shape)new Shape(sweep.Shape()).Translate(translation));
                }
            }

            // Uses a third AnimationSetting argument of 0.1, whereas the 2D variant passes 0.
            return faces.Select(x => DisplayableGraphBuilder.AnimationSetting(false,false,0.1).Create<RoughingFaceGraph>(x.DsShape)).ToList();
        }

        public IReadOnlyList<IDisplayableGraph> CreateRoughingFaceGraphForWheel2D(IEnumerable<IShape> roughingFaces, IEdgedWheelPanelItemCollection items, IVector translation)
        {
            var faces = new List<Shape>();

            var axis = GrindingWheelFactory.CreateWheel(items).RotationAxis;

            if (items.DressingPosition.CurrentValue == DressingPosition.Rear)
            {
                axis = axis.Rotate(new SimpleAxis(new Vector(0, 0, 1)), Math.PI);
            }

            var axis2d = new Axis(new Point(axis.Location.X, axis.Location.Y, 0), new Vector(axis.Direction.X, axis.Direction.Y, 0));

            foreach (var roughingFace in roughingFaces)
            {
                // Each input face yields two entries, the translated face and then its translated
                // mirror, so n faces give 2n graphs.
                faces.Add((Shape)roughingFace.Translate(translation));
                faces.Add((Shape)roughingFace.Mirror(axis2d).Translate(translation));
            }

            return faces.Select(x => DisplayableGraphBuilder.AnimationSetting(false, false, 0).Create<RoughingFaceGraph>(x.DsShape)).ToList();
        }


        public IDisplayableGraph CreateWheelFrameFaceInRoughingMode(IEdgedWheelPanelItemCollection items)
        {

            // Uses the raw frame builder, takes its 2D face with argument -0.1 and casts it to
            // Face. Unlike the profile overload, it uses NotCapturingFrameSettings.
            var face = (Face)FrameBuilderFactory.CreateProfileWheelFrameBuilderRaw(items).Get2DFace(-0.1);

            return DisplayableGraphBuilder.NotCapturingFrameSettings().Create<WheelFaceGraph>(face.Shape);
        }

        public IEnumerable<IDisplayableGraph> CreateRoughingFaceGraph(IEnumerable<TopoDS.TopoDS_Shape> shapes)
        {
            // ToList creates all graphs immediately even though the declared return type is
            // IEnumerable.
            return shapes.Select(x => DisplayableGraphBuilder.NoSelectableFaceSettings().Create<RoughingFaceGraph>(x)).ToList();
        }

        public IDisplayableGraph CreateWheelFrameFaceInRoughingMode(IEdgedWheelPanelItemCollection items, IEnumerable<ICurve> profile)
        {

            // The profile curves are copied into a list for the builder, and the result uses
            // NoSelectableFaceSettings.
            var face = (Face)FrameBuilderFactory.CreateProfileWheelFrameBuilder(items, profile.ToList()).Get2DFace(-0.1);

            return DisplayableGraphBuilder.NoSelectableFaceSettings().Create<WheelFaceGraph>(face.Shape);
        }
    }
}
