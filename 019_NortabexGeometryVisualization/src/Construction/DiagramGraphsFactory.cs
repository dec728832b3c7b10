/*
 * Turns geometry (curves, frame builders, shapes, dimensions and NC curves) into displayable
 * graphs. Each public method builds a shape or curve list, wraps it in a DisplayableShape with a
 * display priority and selection mode, and pairs it with ICurve objects in a concrete graph type.
 * Most shape-based methods funnel into CreateWorkpieceGraph, CreateToolGraph or
 * CreateGrindingWheelGraph. These unwrap a Face or Shape to its TopoDS_Shape and return null when
 * there is nothing to show. The two injected factories are set once in the constructor and are
 * used only by the three CreateDimensionGraph overloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GeomAbs;
using Nortabex.Dimensioning.Common;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.Shapes;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Frames;
using Nortabex.Geometry.Visualization.DisplayableGraphs;
using Nortabex.Visualization.Common;
using TopoDS;
using TransformationExtensions = Nortabex.Geometry.Core.Extensions.TransformationExtensions;

namespace Nortabex.Geometry.Visualization.Construction
{
    public class DiagramGraphsFactory : IDiagramGraphsFactory
    {
        public DiagramGraphsFactory(IScalableCurveCollectionFactory scalableCurveCollectionFactory, ITempGraphsFactory tempGraphsFactory)
        {
            ScalableCurveCollectionFactory = scalableCurveCollectionFactory;
            TempGraphsFactory = tempGraphsFactory;
        }

        private IScalableCurveCollectionFactory ScalableCurveCollectionFactory { get; }
        private ITempGraphsFactory TempGraphsFactory { get; }

        #region IDiagramGraphsFactory Members

        public IDisplayableGraph CreateOrigin()
        {
            var shape = GraphConstructionTools.CreateOrigin();
            // The cast to DisplayableShape throws if the origin shape is another type. The edges
            // of the underlying shape are converted into ICurve objects, so the graph holds both
            // the rendered shape and its curves.
            return new OriginGraph(shape, ((DisplayableShape) shape).Shape.ToCurves().Select(CurveFactory.CreateCurve).ToList());
        }

        public IDisplayableGraph CreateMarker(IPoint location)
        {
            // Builds a cross of two lines, each 2 units long, centred on the location in its Z
            // plane. For example, location (5,3,0) gives (4,3,0)-(6,3,0) and (5,2,0)-(5,4,0).
            List<ICurve> lines = new List<ICurve>
                               {
                                   new Line(new Point(location.X - 1, location.Y, location.Z),
                                                new Point(location.X + 1, location.Y, location.Z)),
                                   new Line(new Point(location.X, location.Y - 1, location.Z),
                                                new Point(location.X, location.Y + 1, location.Z))
                               };

            // The same curve list feeds both the displayed compound and the graph's curves.
            return new TcpMarkerGraph(new DisplayableShape(DisplayPriority.High, lines.ToCompound(), selectionMode: SelectionMode.OnlyOne), lines);
        }

        public IDisplayableGraph CreateSketch<T>(IReadOnlyList<ICurve> curves, DisplayPriority displayPriority, SelectionMode selectionMode = SelectionMode.OnlyOne)
        {
            // T selects the graph type that the builder creates from the curves, with the given
            // selection mode and priority.
            return new DisplayableGraphBuilder().SetSelectionMode(selectionMode).SetPriority(displayPriority).Create<T>(curves);
        }

        public IDisplayableGraph CreateErrorGraph(IReadOnlyList<ICurve> curves)
        {
            var builder = new DisplayableGraphBuilder();

            return builder.SetPriority(DisplayPriority.High).Create<ErrorGraph>(curves);
        }

        public INcGraph CreateCncProgram(double zOffset, IEnumerable<INumericalControlCurve> ncCurves, bool isDeletable = false)
        {
            // Shifts each NC curve along Z by zOffset. The cast throws if Translate returns a
            // curve that is not an INumericalControlCurve.
            var curves = ncCurves.Select(x => (INumericalControlCurve) x.Translate(new Vector(0, 0, zOffset))).ToList();

            return CreateNcGraph(curves, isDeletable);
        }

        public IDisplayableGraph CreateOutOfRoundWorkpiece(IEnumerable<ICurve> curves, bool externalGrinding, double width)
        {
            // The width is split evenly between the two extrusion arguments; for example, a width
            // of 10 passes 5 and 5.
            var shape = FrameBuilderShapeFactory.CreateExtrudedVolume(curves.Select(c => new Shape(c.ToShape())).ToList(), externalGrinding, width / 2, width / 2);

            return CreateWorkpieceGraph(shape);
        }

        public IDisplayableGraph CreateOutOfRoundWorkpiece2D(bool externalGrinding, IReadOnlyCollection<ICurve> curves,
            DisplayPriority priority = DisplayPriority.High)
        {
            var shape = FrameBuilderShapeFactory.CreateExtrudedFace(
                curves.Select(c => new Shape(c.ToShape())).ToList(), externalGrinding, -0.001);

            return CreateWorkpieceGraph(shape, priority: priority);
        }

        public IDisplayableGraph CreateOutOfRoundWheel(IGrindingToolFrameBuilder wheel, IGrindingWheelContainer wheelContainer)
        {
            var wheel3D = wheel.Get3DShape();
            // X is half the wheel width, negative for a left edge; Y is half the diameter,
            // positive only for upward dressing. For example, width 20, diameter 400, left edge
            // and upwards gives (-10, 200, 0).
            var translationVector = new Vector((wheelContainer.IsLeftEdge ? -1 : 1) * wheelContainer.GrindingWheel.Width / 2,
                (wheelContainer.DressingDirection == DressingDirection.Upwards ? 1 : -1) *
                wheelContainer.GrindingWheel.Diameter / 2, 0);
            var translatedWheel = wheel3D.Translate(translationVector);
            var transformationAxis = new Axis(new Point(0, 0, 0), new Vector(0, 1, 0));
            // The wheel is translated first and then rotated -90° about the Y axis through the
            // origin. The offsets are therefore applied before the turn into the view orientation,
            // and swapping the order would move the wheel elsewhere.
            var wheelToView = translatedWheel.Rotate(transformationAxis, -Math.PI / 2.0);

            return CreateToolGraph<WheelGraph>(wheelToView);
        }

        public IDisplayableGraph CreateOutOfRoundWheel2D(double radius)
        {
            // The face is bounded by a single arc of the given radius centred at (0,0,-0.01).
            var arc = new Arc(new Axis(new Point(0, 0, -0.01)), radius);
            var face = new Face(new List<ICurve> {arc});

            return CreateGrindingWheelGraph(face);
        }

        public IDisplayableGraph CreateProfileWorkpiece(bool external, bool isFrontal, IVector translation, IEnumerable<ICurve> curves, bool isDeletable = true)
        {
            // A frontal profile is revolved with isOuter false, and a non-frontal one with isOuter
            // true.
            var isOuter = !isFrontal;
            // The translation is applied after revolving, so the revolution itself happens in the
            // curves' own frame.
            var shape = FrameBuilderShapeFactory.MakeRevolvedSolid(curves.Select(c => new Shape(c.ToShape())).ToList(), external, isOuter).Translate(translation);

            if (!external)
            {
                // Only internal workpieces get CutPositiveVolume, and it runs on the already
                // translated solid.
                shape = FrameBuilderShapeFactory.CutPositiveVolume(shape);
            }

            return CreateWorkpieceGraph(shape, isDeletable: isDeletable);
        }

        public IDisplayableGraph CreateProfileWorkpiece2D(bool external, bool isFrontal, IVector translation, IEnumerable<ICurve> curves, bool isDeletable = true,
            DisplayPriority priority = DisplayPriority.High)
        {
            var isOuter = !isFrontal;
            var shape = FrameBuilderShapeFactory
                .MakeRevolvableFace(curves.Select(c => new Shape(c.ToShape())).ToList(),
                    external, isOuter, false, -0.001).Translate(translation);

            return CreateWorkpieceGraph(shape, isDeletable: isDeletable, priority: priority);
        }

        public IDisplayableGraph CreateGrindingWheel(IFrameBuilder graph)
        {
            var shape = graph.Get3DShape();
            return CreateGrindingWheelGraph(shape);
        }

        public IDisplayableGraph CreateGrindingWheel2D(IFrameBuilder graph, double z = 0)
        {
            var shape = graph.Get2DFace(z);

            return CreateGrindingWheelGraph(shape);
        }

        public IDisplayableGraph CreateProfileWheel(IProfileWheelFrameBuilder grindingWheel, IVector translation, bool isDeletable = true)
        {
            // If the builder returns no shape, the null-conditional keeps it null, and
            // CreateToolGraph then returns null instead of throwing.
            var shape = grindingWheel.Get3DShape()?.Translate(translation);
            return CreateToolGraph<WheelGraph>(shape, isDeletable);
        }

        public IDisplayableGraph CreateProfileWheel2D(IProfileWheelFrameBuilder grindingWheel, IVector translation, bool isDeletable = true)
        {
            var shape = grindingWheel.Get2DFace(-0.001)?.Translate(translation);

            return CreateToolGraph<WheelGraph>(shape, isDeletable);
        }

        public IDisplayableGraph CreateDresser(IFrameBuilder dresser)
        {
            var shape = dresser.Get3DShape();

            if (shape != null)
            {
                // Dressers are shown as WorkpieceGraph with free selection. A Face supplies its
                // Shape; any other IShape is cast to Shape, which throws for other
                // implementations.
                return new WorkpieceGraph(
                    new DisplayableShape(DisplayPriority.High, shape is Face ? ((Face) shape).Shape : ((Shape) shape).DsShape, selectionMode: SelectionMode.Free),
                    shape.Curves);
            }

            return null;
        }

        public IDisplayableGraph CreateDresser2D(IFrameBuilder dresser, double z = 0)
        {
            // The direct cast throws for a non-Face result, but a null result passes through and
            // the method returns null.
            var shape = (Face) dresser.Get2DFace(z);

            if (shape != null)
            {
                return new WorkpieceGraph(new DisplayableShape(DisplayPriority.High, shape.Shape, selectionMode: SelectionMode.Free), shape.Curves);
            }

            return null;
        }

        public IFrameGraph CreateDresserSketch(IFrameBuilder dresser, int number = -1)
        {
            // A null or empty curve list yields null rather than an empty graph.
            var curves = dresser.GetClosedFrameCurves(0, number);

            if (curves != null && curves.Count > 0)
            {
                return new FrameGraph(new DisplayableShape(DisplayPriority.High, curves, selectionMode: SelectionMode.Free), curves);
            }

            return null;
        }

        /// <summary>
        /// Creates a new graph for the dimensions.
        /// </summary>
        /// <param name="orientation">Orientation for the position.</param>
        /// <param name="position">Position of the dimension.</param>
        /// <param name="dimension">Dimension.</param>
        /// <returns>Dimension Graph</returns>
        public IDimensionGraph CreateDimensionGraph(int orientation, IPoint position, IDimension dimension)
        {
            // This overload passes the dimension's own Scale together with the caller's
            // orientation and position.
            var scalableCurve = ScalableCurveCollectionFactory.Create(dimension.Scale, orientation, position, dimension);

            // Dimensions are drawn at low priority and with capturing off. A second, temporary
            // graph is built only from the selectable part of the curve collection.
            var displayable = new DisplayableShape(DisplayPriority.Low, scalableCurve.ToList(), selectionMode: SelectionMode.OnlyOne, isCapturing: false);
            var tempDisplayable = TempGraphsFactory.CreateTempDimensionGraph(scalableCurve.Selectable);

            return new DimensionGraph(displayable, scalableCurve, tempDisplayable);
        }

        public IDimensionGraph CreateDimensionGraph(int decimalPlaces, IDimension dimension)
        {
            // A negative count is clamped to zero; for example, -2 becomes 0 before it reaches the
            // factory.
            decimalPlaces = decimalPlaces < 0 ? 0 : decimalPlaces;

            var scalableCurve = ScalableCurveCollectionFactory.Create(decimalPlaces, dimension);

            var displayable = new DisplayableShape(DisplayPriority.Low, scalableCurve.ToList(), selectionMode: SelectionMode.OnlyOne, isCapturing: false);
            var tempDisplayable = TempGraphsFactory.CreateTempDimensionGraph(scalableCurve.Selectable);

            return new DimensionGraph(displayable, scalableCurve, tempDisplayable);
        }

        public IDimensionGraph CreateDimensionGraph(double oldScale, double newScale, IDimension dimension)
        {
            // The rescaled collection is cast to IDimension, so the factory must return a type
            // that implements it, or the cast throws.
            var scalableCurve = (IDimension)ScalableCurveCollectionFactory.Create(oldScale, newScale, dimension);

            var displayable = new DisplayableShape(DisplayPriority.Low, scalableCurve.ToList(), selectionMode: SelectionMode.OnlyOne, isCapturing: false);
            var tempDisplayable = TempGraphsFactory.CreateTempDimensionGraph(scalableCurve.Selectable);

            return new DimensionGraph(displayable, scalableCurve, tempDisplayable);
        }

        public IContourLabelGraph CreateContourLabelGraph(IContourLabel contourLabel)
        {
            // The label's items are converted to curves twice: once inside the displayable helper
            // and once for the graph, giving two separate curve sets.
            return new ContourLabelGraph(CreateContourLabelDisplayable(contourLabel), contourLabel.Select(x => CurveFactory.CreateCurve(x)).ToList());
        }

        public ITempHelpGraph CreateUnsupportedContour(IReadOnlyList<ICurve> curves, SelectionMode selectionMode = SelectionMode.OnlyOne, bool isCapturing = false)
        {
            return new TempHelpGraph(new DisplayableShape(DisplayPriority.High, curves, selectionMode: selectionMode, isCapturing: isCapturing), curves);
        }

        #endregion //IDiagramGraphsFactory Members

        #region Private methods

        private static DisplayableShape CreateContourLabelDisplayable(IContourLabel contourLabel)
        {
            // The projected sequence is passed without ToList, unlike the graph's own curve list.
            return new DisplayableShape(DisplayPriority.Low, contourLabel.Select(x => CurveFactory.CreateCurve(x)), selectionMode: SelectionMode.Free, isCapturing: false);
        }

        private NcGraph CreateNcGraph(IReadOnlyList<INumericalControlCurve> curves, bool isDeletable)
        {
            // NC programs are always shown at high priority with single selection; only
            // deletability comes from the caller.
            return new NcGraph(new DisplayableShape(DisplayPriority.High, curves, selectionMode: SelectionMode.OnlyOne, isDeletable: isDeletable), curves);
        }

        /// <summary>
        /// T is created by reflection with (IDisplayable, List&lt;ICurve&gt;) arguments. Activator
        /// throws if T has no matching constructor, and the cast fails if T is not an
        /// IDisplayableGraph. A null input or a null converted shape returns null.
        /// </summary>
        private IDisplayableGraph CreateToolGraph<T>(IShape shape, bool isDeletable = true)
        {
            if (shape == null)
            {
                return null;
            }

            // A Face supplies its Shape; anything else is cast to Shape before DsShape is read.
            var shape2 = shape is Face ? ((Face)shape).Shape : ((Shape)shape)?.DsShape;
            // If the converted shape is null, no graph is built.
            if (shape2 == null)
            {
                return null;
            }

            var toolDisplayable = CreateGrindingWheelDisplayable(shape2, isDeletable);
            var curves = shape2.ToCurves().Select(CurveFactory.CreateCurve).ToList();

            return (IDisplayableGraph)Activator.CreateInstance(typeof(T), toolDisplayable, curves);
        }

        /// <summary>
        /// Works like CreateToolGraph, but always builds a WheelGraph and uses the default display
        /// flags.
        /// </summary>
        private IDisplayableGraph CreateGrindingWheelGraph(IShape shape)
        {
            if (shape == null)
            {
                return null;
            }

            var shape2 = shape is Face ? ((Face) shape).Shape : ((Shape) shape).DsShape;
            if (shape2 == null)
            {
                return null;
            }

            var toolDisplayable = CreateGrindingWheelDisplayable(shape2);
            var curves = shape2.ToCurves().Select(CurveFactory.CreateCurve).ToList();

            return new WheelGraph(toolDisplayable, curves);
        }

        #region Create Displayable

        /// <summary>
        /// Every wheel displayable gets the same fixed own deviation coefficient of 0.001, whatever
        /// the other flags are. A null shape gives null, which the graph constructors then receive.
        /// </summary>
        public IDisplayable CreateGrindingWheelDisplayable(TopoDS_Shape shape, bool isDeletable = true, bool isRecordable = false, bool isCapturing = false,
            SelectionMode selectionMode = SelectionMode.Free, DisplayPriority priority = DisplayPriority.High)
        {
            if (shape == null)
            {
                return null;
            }

            var grindingWheel = new DisplayableShape(priority, shape, isDeletable: isDeletable, selectionMode: selectionMode, isCapturing: isCapturing, isRecordable: isRecordable);

            // The coefficient is set after construction, so it applies to this displayable only.
            grindingWheel.SetOwnDeviationCoefficient(0.001);

            return grindingWheel;
        }

        /// <summary>
        /// Returns null for a null IShape and also when the unwrapped TopoDS shape is null. Callers
        /// in this class pass that null on unchanged.
        /// </summary>
        public IDisplayableGraph CreateWorkpieceGraph(IShape shape, SelectionMode selectionMode = SelectionMode.Free, bool isDeletable = true, DisplayPriority priority = DisplayPriority.High)
        {
            if (shape == null)
            {
                return null;
            }

            var shapeWithoutDefect = shape is Face ? ((Face) shape).Shape : ((Shape) shape).DsShape;

            if (shapeWithoutDefect != null)
            {
                // Caller-chosen priority, selection mode and deletability go into the displayable;
                // the graph's curves come from the shape's edges.
                var displayable = new DisplayableShape(priority, shapeWithoutDefect, isDeletable: isDeletable, selectionMode: selectionMode);
                var curves = shapeWithoutDefect.ToCurves().Select(CurveFactory.CreateCurve).ToList();

                return new WorkpieceGraph(displayable, curves);
            }

            return null;
        }

        public IDisplayableGraph CreateInactiveDresser(IDisplayableGraph dresser, IVector vector)
        {
            // The inactive dresser is rebuilt from the given dresser's curves shifted by the
            // vector. A face is made from those curves for display, shown at high priority with
            // single selection.
            var curves = dresser.Curves.Translate(vector).ToList();
            var displayable = new DisplayableShape(DisplayPriority.High, new Face(curves).Shape, selectionMode: SelectionMode.OnlyOne);

            return new DresserInactiveGraph(displayable, curves);
        }

        #endregion //Create Displayable

        #endregion //Private methods
    }
}
