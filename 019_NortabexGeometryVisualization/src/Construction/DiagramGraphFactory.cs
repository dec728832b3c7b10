/*
 * Builds the displayable graphs for workpieces, grinding wheels, dressers, the origin marker, NC
 * programs, dimensions, labels and helper contours. Most methods first turn curves or frame
 * builders into a shape. They then choose display settings on the shared DisplayableGraphBuilder
 * and call its Create with the graph type to produce. Settings are either chained straight into
 * Create, or set by a separate call whose result is dropped before the private CreateGraph helper
 * calls Create on the same builder, so that order must be kept. Dimension graphs skip the builder:
 * they are rescaled by the scalable curve factory and paired with a temp graph from the temp graph
 * factory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.Dimensioning.Common;
using Nortabex.EnumerableExtensions;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.Shapes;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Frames;
using Nortabex.Geometry.Visualization.DisplayableGraphs;
using Nortabex.Visualization.Common;
using Nortabex.Geometry.Visualization.Construction;
using Nortabex.ToolCollection;


namespace Nortabex.Geometry.Visualization.Construction
{
    [ExcludedFromCodeAnalysis]
    public partial class DiagramGraphFactory : IDiagramGraphFactory
    {
        #region Constructor

        /// <summary>
        /// The three collaborators are stored as given, with no null checks.
        /// </summary>
        public DiagramGraphFactory(
            IScalableCurveCollectionFactory scalableCurveCollectionFactory,
            ITempGraphFactory tempGraphFactory,
            IDisplayableGraphBuilder displayableGraphBuilder)
        {
            ScalableCurveCollectionFactory = scalableCurveCollectionFactory;
            TempGraphFactory = tempGraphFactory;
            DisplayableGraphBuilder = displayableGraphBuilder;
        }

        #endregion

        #region Private Properties

        /// <summary>
        /// Used only by the scaled CreateDimensionGraph overloads, to rebuild a dimension by
        /// decimal places, by scale, or by scale, orientation and position before it becomes a
        /// graph.
        /// </summary>
        private IScalableCurveCollectionFactory ScalableCurveCollectionFactory { get; }

        /// <summary>
        /// Supplies the temp dimension graph that is paired with each dimension's displayable
        /// lines.
        /// </summary>
        private ITempGraphFactory TempGraphFactory { get; }

        /// <summary>
        /// Every graph except dimension graphs passes through this builder, and each such path
        /// picks its settings just before calling Create.
        /// </summary>
        private IDisplayableGraphBuilder DisplayableGraphBuilder { get; }

        #endregion

        #region Public Methods

        #region Workpiece

        public IDisplayableGraph CreateOrigin()
        {
            // One radius serves both the quarter sectors and the enclosing circle, so the quarters
            // exactly fill two quadrants of that circle.
            double radius = 5;

            var origin = new Point(0, 0, 0);
            // The marker is two opposite quarter sectors, the first quadrant and the third, so the
            // origin shows as alternating filled quarters inside the full circle added below.
            Face createOriginFace()
            {
                return new Face(new List<ICurve>
                    {
                        new Line(origin.Translate(new Vector(radius, 0, 0)), origin),
                        new Line(origin, origin.Translate(new Vector(0, radius, 0))),
                        new Arc(origin, radius, 0, Math.PI*0.5),

                        new Line(origin.Translate(new Vector(-radius, 0, 0)), origin),
                        new Line(origin, origin.Translate(new Vector(0, -radius, 0))),
                        new Arc(origin, radius, Math.PI, Math.PI*1.5)
                    }
                );
            }

            var originFace = createOriginFace();
            // The quarter face and a full circle of the same radius are merged into one compound
            // shape, so the round outline shows even over the empty quadrants.
            return DisplayableGraphBuilder.OriginSettings()
                .Create<OriginGraph>(originFace.Shape
                    .ToCompoundAdd(new Arc(origin, radius)));
        }

        public IDisplayableGraph CreateAnimationTcpMarker(IPoint location)
        {
            // The marker is a cross of two lines, each 2 units long, centred on the location at
            // its Z height; for location (3, 4, 0) the lines run from (2, 4) to (4, 4) and from
            // (3, 3) to (3, 5).
            var curves = new List<ICurve>
            {
                new Line(new Point(location.X - 1d, location.Y, location.Z), new Point(location.X + 1d, location.Y, location.Z)),
                new Line(new Point(location.X, location.Y - 1d, location.Z), new Point(location.X, location.Y + 1d, location.Z))
            };
            return DisplayableGraphBuilder.AnimationSetting(true)
                .Create<TcpMarkerGraph>(curves);
        }

        public IDisplayableGraph CreateErrorGraph(IReadOnlyList<ICurve> curves)
        {
            return DisplayableGraphBuilder.ErrorSettings()
                .Create<ErrorGraph>(curves);
        }

        public INcGraph CreateCncProgram(double zOffset, IEnumerable<INumericalControlCurve> ncCurves, bool isMoving)
        {
            // Each curve is shifted along Z only, so with zOffset 2 a point (1, 0, 3) becomes (1,
            // 0, 5). The cast requires Translate to return an NC curve again, or it throws.
            var curves = ncCurves.Select(x => (INumericalControlCurve) x.Translate(new Vector(0, 0, zOffset))).ToList();

            return (INcGraph) DisplayableGraphBuilder.AnimationSetting(isMoving, true)
                .Create<NcGraph>(curves);
        }

        public IDisplayableGraph CreateOutOfRoundWorkpiece(IEnumerable<ICurve> curves, bool externalGrinding,
            double width)
        {
            // Each curve becomes its own Shape, and the width is split evenly around the profile:
            // width 10 gives 5 on each side.
            var shape = FrameBuilderShapeFactory.CreateExtrudedVolume(
                curves.Select(c => new Shape(c.ToShape())).ToList(), externalGrinding, width/2, width/2);

            return DisplayableGraphBuilder.AnimationSetting(true)
                .Create<WorkpieceGraph>(shape.DsShape);
        }

        public IDisplayableGraph CreateOutOfRoundWorkpiece2D(bool externalGrinding, IReadOnlyCollection<ICurve> curves,
            bool forAnimation)
        {
            var shape = FrameBuilderShapeFactory.CreateExtrudedFace(
                curves.Select(c => new Shape(c.ToShape())).ToList(), externalGrinding, -0.001);

            // The returned value is dropped. CreateGraph below calls Create on the same builder,
            // so the setting chosen here has to be applied before it. Outside animation the faces
            // are made non-selectable.
            if (!forAnimation)
            {
                DisplayableGraphBuilder.NoSelectableFaceSettings();
            }
            else
            {
                DisplayableGraphBuilder.AnimationSetting(true);
            }

            return CreateGraph<WorkpieceGraph>(shape);
        }

        #endregion

        #region Wheel

        public IDisplayableGraph CreateOutOfRoundWheel(IGrindingToolFrameBuilder wheel, IGrindingWheelContainer wheelContainer)
        {
            var originalWheel = wheel.Get3DShape();

            // The X offset is half the wheel width toward the chosen edge, and the Y offset is
            // half the diameter in the dressing direction. For width 20, diameter 400, left edge
            // and upward dressing this gives (-10, 200, 0).
            var translation = new Vector((wheelContainer.IsLeftEdge ? -1 : 1) * wheelContainer.GrindingWheel.Width / 2,
                (wheelContainer.DressingDirection == DressingDirection.Upwards ? 1 : -1) *
                wheelContainer.GrindingWheel.Diameter / 2, 0);
            var translatedWheel = originalWheel.Translate(translation);

            var axis = new Axis(new Point(0, 0, 0), new Vector(0, 1, 0));

            // The rotation is a quarter turn about the Y axis through the origin, applied after
            // the shift. The cast assumes Rotate returns a Shape.
            var rotatedWheel = (Shape) translatedWheel.Rotate(axis, -Math.PI/2);

            return DisplayableGraphBuilder.AnimationSetting(true)
                .Create<WheelGraph>(rotatedWheel.DsShape);
        }

        public IDisplayableGraph CreateOutOfRoundWheel2D(double radius)
        {
            var arc = new Arc(new Axis(new Point(0, 0, -0.01)), radius);

            // The single full arc closes the face by itself.
            var face = new Face(new List<ICurve> {arc});

            return DisplayableGraphBuilder.AnimationSetting(true)
                .Create<WheelGraph>(face.Shape);
        }

        #endregion

        #region Profile

        public IDisplayableGraph CreateProfileWorkpiece(bool external, bool isFrontal, IVector translation,
            IEnumerable<ICurve> curves)
        {
            // The frontal flag is inverted and passed on as the side on which the profile is
            // revolved.
            var left = !isFrontal;

            var shape = FrameBuilderShapeFactory.MakeRevolvedSolid(
                    curves.Select(c => new Shape(c.ToShape())).ToList(), external, left)
                .Translate(translation);

            // The cut is applied to the already translated solid, so it acts on the profile in its
            // final position.
            if (!external)
            {
                shape = FrameBuilderShapeFactory.CutPositiveVolume(shape);
            }

            // This path uses the argumentless animation setting, where most wheel and dresser
            // paths pass true.
            DisplayableGraphBuilder.AnimationSetting();

            return CreateGraph<WorkpieceGraph>(shape);
        }

        public IDisplayableGraph CreateProfileWorkpiece2D(bool external, bool isFrontal, IVector translation,
            IEnumerable<ICurve> curves, bool forAnimation)
        {
            var left = !isFrontal;

            var shape = FrameBuilderShapeFactory.MakeRevolvableFace(
                curves.Select(c => new Shape(c.ToShape())).ToList(), external, left, false, -0.001).Translate(translation);

            if (!forAnimation)
            {
                DisplayableGraphBuilder.NoSelectableFaceSettings();
            }
            else
            {
                DisplayableGraphBuilder.AnimationSetting();
            }

            return CreateGraph<WorkpieceGraph>(shape);
        }

        public IDisplayableGraph CreateGrindingWheel(IFrameBuilder graph)
        {
            var shape = graph.Get3DShape();

            DisplayableGraphBuilder.AnimationSetting(true);

            return CreateGraph<WheelGraph>(shape);
        }

        public IDisplayableGraph CreateGrindingWheel2D(IFrameBuilder graph, bool forAnimation, double z = 0)
        {
            // z selects the plane of the face; it defaults to 0.
            var shape = graph.Get2DFace(z);

            if (!forAnimation)
            {
                DisplayableGraphBuilder.NoSelectableFaceSettings();
            }
            else
            {
                DisplayableGraphBuilder.AnimationSetting(true);
            }

            return CreateGraph<WheelGraph>(shape);
        }

        public IDisplayableGraph CreateProfileWheel(IProfileWheelFrameBuilder grindingWheel, IVector translation)
        {
            // When the frame builder gives no shape, null flows into CreateGraph, which then
            // returns null instead of a graph.
            var shape = grindingWheel.Get3DShape()?.Translate(translation);

            DisplayableGraphBuilder.AnimationSetting();

            return CreateGraph<WheelGraph>(shape);
        }

        public IDisplayableGraph CreateProfileWheel2D(IProfileWheelFrameBuilder grindingWheel, IVector translation)
        {
            // Same null behaviour as the 3D profile wheel.
            var shape = grindingWheel.Get2DFace(-0.001)?.Translate(translation);

            DisplayableGraphBuilder.AnimationSetting();

            return CreateGraph<WheelGraph>(shape);
        }

        #endregion

        #region Dresser

        public IDisplayableGraph CreateDresser(IFrameBuilder dresser, bool forAnimation)
        {
            var shape = dresser.Get3DShape();

            if (!forAnimation)
            {
                DisplayableGraphBuilder.NoSelectableFaceSettings();
            }
            else
            {
                DisplayableGraphBuilder.AnimationSetting(true);
            }

            return CreateGraph<DresserGraph>(shape);
        }

        public IDisplayableGraph CreateDresser2D(IFrameBuilder dresser, bool forAnimation, double z = 0)
        {
            // The cast requires Get2DFace to return a Face, which CreateGraph then renders through
            // its Shape property.
            var shape = (Face)dresser.Get2DFace(z);

            if (!forAnimation)
            {
                DisplayableGraphBuilder.NoSelectableFaceSettings();
            }
            else
            {
                DisplayableGraphBuilder.AnimationSetting(true);
            }

            return CreateGraph<DresserGraph>(shape);
        }

        #endregion

        public IFrameGraph CreateDresserSketch(IFrameBuilder dresser, int number = -1)
        {
            // The number, -1 by default, is forwarded unchanged together with 0 as the first
            // argument.
            var shape = dresser.GetClosedFrameCurves(0, number);
            DisplayableGraphBuilder.AnimationSetting(true);
            // A null or empty curve list yields null. The animation setting has already been
            // applied to the builder by then.
            if (shape != null && shape.Count > 0)
            {
                return (IFrameGraph) DisplayableGraphBuilder.Create<FrameGraph>(shape);
            }
            return null;
        }

        public IDimensionGraph CreateDimensionGraph(IDimension dimension, Guid guid)
        {
            // The dimension is enumerated into its curves and drawn in the foreground.
            var displayableLines = new DisplayableShape(DisplayPriority.Foreground,
                dimension.ToList());
            // The temp part carries the same guid and takes the dimension's Selectable flag.
            var temp = TempGraphFactory.CreateTempDimensionGraph(dimension.Selectable, guid);
            return new DimensionGraph(displayableLines, dimension, temp);
        }

        public IDimensionGraph CreateDimensionGraph(double displayScale, int orientation, IPoint position, IDimension dimension)
        {
            return CreateDimensionGraph(ScalableCurveCollectionFactory.Create(displayScale, orientation, position, dimension), Guid.NewGuid());
        }

        public IDimensionGraph CreateDimensionGraph(int decimalPlaces, IDimension dimension)
        {
            // Negative precision is clamped, so -2 is sent to the factory as 0.
            if (decimalPlaces < 0)
            {
                decimalPlaces = 0;
            }

            return CreateDimensionGraph(ScalableCurveCollectionFactory.Create(decimalPlaces, dimension), Guid.NewGuid());
        }

        public IDimensionGraph CreateDimensionGraph(double baseScale, double displayScale, IDimension dimension)
        {
            // Each call gets a new guid, so two calls for the same dimension give graphs with
            // different ids.
            return CreateDimensionGraphWithSameGuid(baseScale, displayScale, dimension, Guid.NewGuid());
        }

        /// <summary>
        /// Lets a caller rescale a dimension while keeping the guid of an earlier graph, so the new
        /// temp part keeps that id.
        /// </summary>
        public IDimensionGraph CreateDimensionGraphWithSameGuid(double baseScale, double displayScale, IDimension dimension, Guid guid)
        {
            // The factory rebuilds the dimension at the new scale and gives it as its curve list.
            return CreateDimensionGraph((IDimension)ScalableCurveCollectionFactory.Create(baseScale, displayScale, dimension), guid);
        }

        public IContourLabelGraph CreateContourLabelGraph(IContourLabel contourLabel)
        {
            // Each label element is turned into a curve by CurveFactory before the label settings
            // are used.
            return (IContourLabelGraph)
                DisplayableGraphBuilder
                    .LabelSettings().Create<ContourLabelGraph>(
                        contourLabel.Select(x => CurveFactory.CreateCurve(x)).ToList());
        }

        public ITempHelpGraph CreateUnsupportedContour(IReadOnlyList<ICurve> curves)
        {
            return (ITempHelpGraph)
                DisplayableGraphBuilder
                .UnsupportedSettings()
                .Create<TempHelpGraph>(curves);
        }

        public IDisplayableGraph CreateInactiveDresser(IDisplayableGraph dresser, IVector vector)
        {
            // The given graph serves only as a source of curves. These are shifted by the vector
            // and closed into a new Face.
            var curves = dresser.Curves.Translate(vector).ToList();
            return DisplayableGraphBuilder.AnimationSetting(true)
                .Create<DresserInactiveGraph>(new Face(curves).Shape);
        }

        public IDisplayableGraph CreateNotCapturingFrame(IReadOnlyList<ICurve> curves)
        {
            return DisplayableGraphBuilder.NotCapturingFrameSettings()
                    .Create<FrameGraph>(curves);
        }

        public IContourGraph CreateContourGraphForAnimation(ICurve curve, bool isMoving)
        {
            // Overload for a single curve; the next one takes a list. Both use the same animation
            // setting.
            return (IContourGraph)DisplayableGraphBuilder.AnimationSetting(isMoving)
                    .Create<ContourGraph>(curve);
        }

        public IContourGraph CreateContourGraphForAnimation(IReadOnlyList<ICurve> curves, bool isMoving)
        {
            return (IContourGraph)DisplayableGraphBuilder.AnimationSetting(isMoving)
                    .Create<ContourGraph>(curves);
        }

        #endregion

        public IWorkpieceGraph CreateWorkpieceGraph(IShape shape)
        {
            // Unlike the other public paths into CreateGraph, no setting is chosen here before
            // Create. A null shape returns null, and the cast needs the builder to produce an
            // IWorkpieceGraph.
            return (IWorkpieceGraph) CreateGraph<WorkpieceGraph>(shape);
        }

        #region Private Methods

        #region Surface

        /// <summary>
        ///     Helper method to create a surface graph
        /// </summary>
        private IDisplayableGraph CreateGraph<T>(IShape shape)
        {
            // A null shape gives a null graph rather than an exception.
            if (shape == null)
            {
                return null;
            }

            var face = shape as Face;
            // A Face is rendered through its Shape property and anything else through
            // Shape.DsShape. An IShape that is neither a Face nor a Shape fails at the cast.
            var dsShape = face != null ? face.Shape : ((Shape) shape)?.DsShape;
            return DisplayableGraphBuilder.Create<T>(dsShape);
        }

        #endregion

        #endregion
    }
}
