/*
 * Builds the displayable graphs for a grinding scene: origin, markers, sketches, NC programs,
 * workpieces, wheels, roughing and purge wheel shapes, dressers, dimensions and contour labels.
 * Most methods turn curves or a frame builder into an OCCT TopoDS shape and wrap it in a
 * DisplayableShape with a priority, colour, selection mode and flags. The graph then pairs that
 * displayable with the curves recovered from the same shape. Colours come either from the injected
 * IColorService or by key through IFetcher, and dimension graphs also use the scalable-curve and
 * temp-graph factories. The four collaborators are set once in the constructor and no other state
 * is kept, so calls can come in any order. Several methods return null when the source shape or
 * its underlying TopoDS shape is null.
 */
namespace Nortabex.Geometry.Visualization
{
  using System;
  using System.Collections.Generic;
  using System.Drawing;
  using System.Linq;
  using BRepPrimAPI;
  using gp;
  using Nortabex.Annotations;
  using Nortabex.Dimensioning.Common;
  using Nortabex.Geometry.Common;
  using Nortabex.Geometry.Core.Classes;
  using Nortabex.Geometry.Core.Classes.Curves;
  using Nortabex.Geometry.Core.Classes.Shapes;
  using Nortabex.Geometry.Core.Extensions;
  using Nortabex.Geometry.Core.Tools;
  using Nortabex.Geometry.Frames;
  using Nortabex.EvdaRix.Common;
  using Nortabex.EvdaRix.Persistence.Common;
  using Nortabex.ToolCollection.TCGrinding.Tools.GrindingWheel;
  using Nortabex.Visualization.Common;
  using TopoDS;
  using Point = Nortabex.Geometry.Core.Classes.Point;

  /// <summary>
  /// Factory to create all diagram graphs.
  /// </summary>
  [ExcludedFromCodeAnalysis]
  public class DiagramGraphsFactory : IDiagramGraphsFactory
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="DiagramGraphsFactory" /> class.
    /// </summary>
    /// <param name="fetcher">The fetcher.</param>
    /// <param name="colorService">the color service.</param>
    /// <param name="scalableCurveCollectionFactory">The scalable curve collection factory.</param>
    /// <param name="tempGraphsFactory">The temp graph factory.</param>
    public DiagramGraphsFactory(
      IFetcher fetcher,
      IColorService colorService,
      IScalableCurveCollectionFactory scalableCurveCollectionFactory,
      ITempGraphsFactory tempGraphsFactory)
    {
      this.Fetcher = fetcher;
      this.ColorService = colorService;
      this.ScalableCurveCollectionFactory = scalableCurveCollectionFactory;
      this.TempGraphsFactory = tempGraphsFactory;
    }

    private IFetcher Fetcher { get; }

    private IColorService ColorService { get; }

    private IScalableCurveCollectionFactory ScalableCurveCollectionFactory { get; }

    private ITempGraphsFactory TempGraphsFactory { get; }

    /// <inheritdoc />
    public IDisplayableGraph CreateOrigin()
    {
      // The explicit cast on the next line throws if the origin is not a DisplayableShape; its
      // shape is split into curves, each rebuilt through CurveFactory.NewCurve and typed as
      // CurveBase.
      IDisplayable origin = GraphConstructionTools.CreateOrigin();

      return new OriginGraph(origin, ((DisplayableShape)origin).Shape.ToCurves().Select(CurveFactory.NewCurve).ToList().Cast<CurveBase>().ToList());
    }

    /// <inheritdoc />
    public IDisplayableGraph CreateMarker(IPoint location)
    {
      List<ICurve> curves = new List<ICurve>
                            {
                              new Line(
                                new Point(location.X - 1, location.Y, location.Z),
                                new Point(location.X + 1, location.Y, location.Z)),
                              new Line(
                                new Point(location.X, location.Y - 1, location.Z),
                                new Point(location.X, location.Y + 1, location.Z))
                            };

      // The same curve list feeds both the compound that is drawn and the graph's curves, so the
      // two stay in step.
      return new DisplayableGraph(
        new DisplayableShape(DisplayPriority.Tool, curves.ToCompound(), Color.Black, false, false, SelectionMode.NotSelectable, true, true, true, 0),
        curves);
    }

    /// <inheritdoc />
    public IDisplayableGraph CreateSketch(IReadOnlyList<ICurve> curves)
    {
      // A new builder is made per call, so settings from one sketch never carry over to the next.
      DisplayableGraphBuilder graphBuilder = new DisplayableGraphBuilder(this.Fetcher);

      return graphBuilder.Create(curves);
    }

    /// <inheritdoc />
    public IDisplayableGraph CreateSketchWithColor(IReadOnlyList<ICurve> curves, string color, DisplayPriority priority)
    {
      DisplayableGraphBuilder graphBuilder = new DisplayableGraphBuilder(this.Fetcher);
      // The colour argument is a key resolved through the fetcher, not a colour value itself.
      graphBuilder.SetColor(this.Fetcher.Get<Color>(color));

      // The resulting sketch cannot be selected, is not capturing and is not recordable, and is
      // drawn at the caller's priority.
      return graphBuilder.Unselectable().NotCapturing().NotRecordable().SetPriority(priority).Create(curves);
    }

    /// <inheritdoc />
    public INcGraph CreateCncProgram(double zOffset, IEnumerable<INumericalControlCurve> ncCurves, bool isDeletable = false)
    {
      // Each NC curve is shifted along Z only; with zOffset 5 a point at z=0 moves to z=5. The
      // cast back to INumericalControlCurve throws if Translate returns another type, and ToList
      // runs the translation once, before the graph is built.
      var changedNcCurves = ncCurves.Select(x => (INumericalControlCurve)x.Translate(new Vector(0, 0, zOffset))).ToList();

      return this.CreateNcGraph(changedNcCurves, isDeletable);
    }

    /// <inheritdoc />
    public IDisplayableGraph CreateOutOfRoundWorkpiece(IEnumerable<ICurve> curves, bool externalGrinding, double width)
    {
      // Half the width is passed for both extrusion distances, so width 10 gives 5 and 5.
      var shape = FrameBuilderShapeFactory.CreateExtrudedVolume(curves.Select(c => new Shape(c.ToShape())).ToList(), externalGrinding, width / 2, width / 2);

      return this.CreateWorkpieceGraph(shape, SelectionMode.Any, true, DisplayPriority.Tool);
    }

    /// <inheritdoc />
    public IDisplayableGraph CreateOutOfRoundWorkpiece2D(bool externalGrinding, IReadOnlyCollection<ICurve> curves, DisplayPriority priority = DisplayPriority.Tool)
    {
      var shape = FrameBuilderShapeFactory.CreateExtrudedFace(curves.Select(c => new Shape(c.ToShape())).ToList(), externalGrinding, -0.001);

      return this.CreateWorkpieceGraph(shape, SelectionMode.Any, true, priority);
    }

    /// <inheritdoc />
    public IDisplayableGraph CreateOutOfRoundWheel(IGrindingWheelFrameBuilder wheel)
    {
      // The wheel is moved first and then rotated about the Y axis through the origin; swapping
      // the two steps would place the wheel differently, because the rotation is about the origin.
      var shape = wheel.Get3DShape();
      // For width 20 and diameter 300 this vector is (-10, -150, 0).
      var moveBack = new Vector(
        -wheel.GrindingWheel.Width / 2,
        -wheel.GrindingWheel.Diameter / 2,
        0);
      var moved = shape.Translate(moveBack);
      var mirrorAxis = new Axis(new Point(0.0, 0, 0.0), new Vector(0, 1.0, 0));

      return this.CreateToolGraph(moved.Rotate(mirrorAxis, -Math.PI / 2), true);
    }

    /// <inheritdoc />
    public IDisplayableGraph CreateOutOfRoundWheel2D(double radius)
    {
      // The face is bounded by a single arc of the given radius on an axis at (0, 0, -0.01).
      var shape = new Face(new List<ICurve> { new Arc(new Axis(new Point(0, 0, -0.01)), radius) });

      return this.CreateGrindingWheelGraph(shape);
    }

    /// <inheritdoc />
    public IDisplayableGraph CreateProfileWorkpiece(bool external, IVector translation, IEnumerable<ICurve> curves, bool isDeletable = true)
    {
      // The external flag is passed for both revolve options, and the translation is applied after
      // the solid is built.
      var shape = FrameBuilderShapeFactory.MakeRevolvedSolid(curves.Select(c => new Shape(c.ToShape())).ToList(), external, external).Translate(translation);

      return this.CreateWorkpieceGraph(shape, SelectionMode.Any, isDeletable, DisplayPriority.Tool);
    }

    /// <inheritdoc />
    public IDisplayableGraph CreateProfileWorkpiece2D(bool external, IVector translation, IEnumerable<ICurve> curves, bool isDeletable = true, DisplayPriority priority = DisplayPriority.Tool)
    {
      var shape = FrameBuilderShapeFactory.MakeRevolveableFace(curves.Select(c => new Shape(c.ToShape())).ToList(), external, external, false, -0.001).Translate(translation);

      return this.CreateWorkpieceGraph(shape, SelectionMode.Any, isDeletable, priority);
    }

    /// <inheritdoc />
    public IDisplayableGraph CreateGrindingWheel(IFrameBuilder graph)
    {
      // Unlike CreateProfileWheel, this goes through CreateGrindingWheelGraph and so yields a
      // WheelGraph.
      IShape shape = graph.Get3DShape();

      return this.CreateGrindingWheelGraph(shape);
    }

    /// <inheritdoc />
    public IDisplayableGraph CreateGrindingWheel2D(IFrameBuilder graph, double z = 0)
    {
      IShape shape = graph.Get2DFace(z);

      return this.CreateGrindingWheelGraph(shape);
    }

    /// <inheritdoc />
    public IDisplayableGraph CreateProfileWheel(IProfileWheelFrameBuilder grindingWheel, IVector translation, bool isDeletable = true)
    {
      // If the builder gives no shape, the null-conditional skips Translate and CreateToolGraph
      // returns null.
      var shape = grindingWheel.Get3DShape()?.Translate(translation);

      return this.CreateToolGraph(shape, isDeletable);
    }

    /// <inheritdoc />
    public IDisplayableGraph CreateProfileWheel2D(IProfileWheelFrameBuilder grindingWheel, IVector translation, bool isDeletable = true)
    {
      // As in CreateProfileWheel, a missing face leads to a null result rather than an exception.
      var shape = grindingWheel.Get2DFace(-0.001)?.Translate(translation);

      return this.CreateToolGraph(shape, isDeletable);
    }

    /// <inheritdoc />
    public IReadOnlyList<IDisplayableGraph> CreateRoughingWheel(IEnumerable<IShape> roughingFaces, GrindingWheel grindingWheel, IVector translation)
    {
      var shapes = new List<Shape>();
      // The wheel supplies its rotation axis as two 2D points; the line on the next line takes
      // start as its origin and the X and Y of end as its direction.
      grindingWheel.RotationAxis(out ToolCollection.TCMath.Geometry.Point2D start, out ToolCollection.TCMath.Geometry.Point2D end);
      gp_Lin vectorLine = new gp_Lin(new gp_Pnt(start.X, start.Y, 0), new gp_Dir(end.X, end.Y, 0));
      foreach (var face in roughingFaces)
      {
        // Without an angle argument, BRepPrimAPI_MakeRevol revolves through a full turn. Each face
        // must be a Shape or the cast throws.
        BRepPrimAPI_MakeRevol revol = new BRepPrimAPI_MakeRevol(((Shape)face).DsShape, vectorLine.Position(), true);
        // Faces whose revolution fails are dropped, so the result can hold fewer graphs than there
        // are input faces.
        if (revol.IsDone())
        {
          shapes.Add((Shape)new Shape(revol.Shape()).Translate(translation));
        }
      }

      // Going by the argument order in CreateGrindingWheelDisplayable, these graphs are not
      // deletable but are capturing and recordable.
      return shapes.Select(x => new DisplayableGraph(
          new DisplayableShape(DisplayPriority.Tool, x.DsShape, this.ColorService.LightBlue, false, false, SelectionMode.NotSelectable, false, true, true, 0.1),
          x.Curves))
        .ToList();
    }

    /// <inheritdoc />
    public IReadOnlyList<IDisplayableGraph> CreateRoughingWheel2D(IEnumerable<IShape> roughingFaces, GrindingWheel grindingWheel, IVector translation)
    {
      var shapes = new List<Shape>();
      grindingWheel.RotationAxis(out ToolCollection.TCMath.Geometry.Point2D start, out ToolCollection.TCMath.Geometry.Point2D end);
      // As in CreateRoughingWheel, end supplies the axis direction, not a second point.
      var vectorLine = new Axis(new Point(start.X, start.Y, 0), new Vector(end.X, end.Y, 0));
      foreach (var face in roughingFaces)
      {
        // Each face yields two shapes, so the result holds twice as many graphs as there are
        // faces. The mirror is taken about the axis before translating, so the axis is used in
        // untranslated coordinates.
        shapes.Add((Shape)face.Translate(translation));
        shapes.Add((Shape)face.Mirror(vectorLine).Translate(translation));
      }

      return shapes.Select(x => new DisplayableGraph(
          new DisplayableShape(DisplayPriority.Tool, x.DsShape, this.ColorService.LightBlue, false, false, SelectionMode.NotSelectable, false, true, true, 0),
          x.Curves))
        .ToList();
    }

    /// <inheritdoc />
    public IDisplayableGraph CreatePurgeProfileWheelSketch(GrindingWheel wheel)
    {
      // The cast throws if the frame builder returns a non-Face shape; a null face would fail on
      // the Shape access below.
      var face = (Face)new GrindingWheelFrameBuilder(wheel).Get2DFace(-0.1);

      return new FrameGraph(
        new DisplayableShape(DisplayPriority.Purge, face.Shape, this.ColorService.DarkBlue, false, false, SelectionMode.NotSelectable, true, true, true, 0),
        face.Shape.ToCurves().Select(CurveFactory.NewCurve).ToList());
    }

    /// <inheritdoc />
    public IEnumerable<IDisplayableGraph> CreatePurgeProfileWheelRawSketch(IEnumerable<TopoDS_Shape> shapes)
    {
      // Select is lazy, so graphs are created only on enumeration and anew each time the result is
      // enumerated.
      return shapes.Select(
        x => new FrameGraph(
          new DisplayableShape(DisplayPriority.Purge, x, this.ColorService.PurgeBlue, false, false, SelectionMode.Any, true, true, false, 0),
          x.ToCurves<ICurve>().ToList()));
    }

    /// <inheritdoc />
    public IDisplayableGraph CreatePurgeProfileWheelSketch(GrindingWheel wheel, IEnumerable<ICurve> profile)
    {
      // Unlike the overload without a profile, this one builds from the given profile curves,
      // returns a plain DisplayableGraph and leaves it selectable.
      var face = (Face)new ProfileWheelFrameBuilder(profile.ToList(), wheel).Get2DFace(-0.1);

      return new DisplayableGraph(
        new DisplayableShape(DisplayPriority.Purge, face.Shape, this.ColorService.DarkBlue, false, false, SelectionMode.Any, true, true, true, 0),
        face.Shape.ToCurves().Select(CurveFactory.NewCurve).ToList());
    }

    /// <inheritdoc />
    public IDisplayableGraph CreateDresser(IFrameBuilder dresser)
    {
      var shape = dresser.Get3DShape();
      // A builder that yields no 3D shape gives a null graph instead of an empty one.
      if (shape != null)
      {
        // A Face exposes its TopoDS shape through Shape, while any other result is cast to Shape
        // and read through DsShape.
        return new DisplayableGraph(
          new DisplayableShape(DisplayPriority.Tool, shape is Face ? ((Face)shape).Shape : ((Shape)shape).DsShape, Color.Gray, false, false, SelectionMode.NotSelectable, true, true, true, 0),
          shape.Curves);
      }

      return null;
    }

    /// <inheritdoc />
    public IDisplayableGraph CreateDresser2D(IFrameBuilder dresser, double z = 0)
    {
      // A null face passes the cast and gives null, while a non-null result that is not a Face
      // makes the cast throw.
      var face = (Face)dresser.Get2DFace(z);
      if (face != null)
      {
        return new DisplayableGraph(
          new DisplayableShape(DisplayPriority.Tool, face.Shape, Color.Gray, false, false, SelectionMode.NotSelectable, true, true, true, 0),
          face.Curves);
      }

      return null;
    }

    /// <inheritdoc />
    public IFrameGraph CreateDresserSketch(IFrameBuilder dresser)
    {
      // The frame curves are used both for drawing and as the graph's curves.
      var curves = dresser.GetFrameCurves(0, true);
      if (curves != null)
      {
        return new FrameGraph(
          new DisplayableShape(DisplayPriority.Tool, curves, Color.Black, false, false, SelectionMode.NotSelectable, true, true, true, 0),
          curves);
      }

      return null;
    }

    /// <inheritdoc />
    public IDimensionGraph CreateDimensionGraph(IPoint position, IDimension dimension)
    {
      // The factory places the dimension's curves at the given position, and its Selectable part
      // feeds the help graph below.
      var scaledDimension = this.ScalableCurveCollectionFactory.Create(position, dimension);
      var displayable = new DisplayableShape(
        DisplayPriority.SketchText,
        scaledDimension.ToList(),
        Color.Black,
        false,
        false,
        SelectionMode.NotSelectable,
        true,
        false,
        true,
        0);
      // The help graph is not selectable and not capturing, so only the dimension graph itself
      // responds to the user.
      var help = this.TempGraphsFactory.CreateTempHelpGraph(scaledDimension.Selectable, SelectionMode.NotSelectable, false);

      return new DimensionGraph(displayable, scaledDimension, help);
    }

    /// <inheritdoc />
    public IDimensionGraph CreateDimensionGraph(int decimalPlaces, IDimension dimension)
    {
      // Negative counts are clamped, so -2 is treated as 0 decimal places.
      if (decimalPlaces < 0)
      {
        decimalPlaces = 0;
      }

      var scaledDimension = this.ScalableCurveCollectionFactory.Create(decimalPlaces, dimension);
      var displayable = new DisplayableShape(
        DisplayPriority.SketchText,
        scaledDimension.ToList(),
        Color.Black,
        false,
        false,
        SelectionMode.NotSelectable,
        true,
        false,
        true,
        0);
      var help = this.TempGraphsFactory.CreateTempHelpGraph(scaledDimension.Selectable, SelectionMode.NotSelectable, false);

      return new DimensionGraph(displayable, scaledDimension, help);
    }

    /// <inheritdoc />
    public IContourLabelGraph CreateContourLabelGraph(IContourLabel contourLabel)
    {
      // The label's curves are built from its elements, each passed to CurveFactory.NewCurve with
      // a second argument of 0.
      var displayGraph = CreateContourLabelDisplayable(contourLabel);

      return new ContourLabelGraph(displayGraph, contourLabel);
    }

    /// <inheritdoc />
    public ITempHelpGraph CreateUnsupportedContour(IReadOnlyList<ICurve> curves, SelectionMode selectionMode = SelectionMode.NotSelectable, bool isCapturing = false)
    {
      // The contour is drawn orange, and the caller chooses whether it can be selected and whether
      // it captures.
      return new TempHelpGraph(new DisplayableShape(DisplayPriority.Tool, curves, Color.Orange, false, false, selectionMode, true, isCapturing, true, 0), curves);
    }

    /// <inheritdoc />
    public IDisplayable CreateGrindingWheelDisplayable(TopoDS_Shape shape, bool isDeletable = true, bool isRecordable = false, bool isCapturing = false, SelectionMode selectionMode = SelectionMode.Any, DisplayPriority priority = DisplayPriority.Tool)
    {
      // A null shape gives null, which lets CreateToolGraph and CreateGrindingWheelGraph pass
      // their results on unchecked.
      if (shape == null)
      {
        return null;
      }

      // The colour is looked up by key through the fetcher on every call.
      var displayable = new DisplayableShape(priority, shape, this.Fetcher.Get<Color>("ColorGrindingWheel"), false, false, selectionMode, isDeletable, isCapturing, isRecordable, 0);
      // This deviation coefficient applies to this displayable alone.
      displayable.SetOwnDeviationCoefficient(0.001);

      return displayable;
    }

    /// <inheritdoc />
    public IDisplayableGraph CreateWorkpieceGraph(IShape shape, SelectionMode selectionMode = SelectionMode.Any, bool isDeletable = true, DisplayPriority priority = DisplayPriority.Tool)
    {
      // A null shape, or a shape with no underlying TopoDS shape, gives a null graph.
      if (shape == null)
      {
        return null;
      }

      TopoDS_Shape ds = shape is Face ? ((Face)shape).Shape : ((Shape)shape).DsShape;
      if (ds != null)
      {
        // The workpiece colour is looked up by key; the graph is always capturing and recordable,
        // while selection and deletion follow the caller.
        var workpieceShape = new DisplayableShape(priority, ds, this.Fetcher.Get<Color>("ColorWorkpiece"), false, false, selectionMode, isDeletable, true, true, 0);
        var curves = ds.ToCurves().Select(CurveFactory.NewCurve).ToList().Cast<CurveBase>().ToList();

        return new WorkpieceGraph(workpieceShape, curves);
      }

      return null;
    }

    private static DisplayableShape CreateContourLabelDisplayable(IContourLabel contourLabel)
    {
      // The label is selectable and deletable but not capturing, going by the argument order in
      // CreateGrindingWheelDisplayable.
      return new DisplayableShape(
        DisplayPriority.SketchText,
        contourLabel.Select(x => CurveFactory.NewCurve(x, 0)),
        Color.Black,
        false,
        false,
        SelectionMode.Any,
        true,
        false,
        true,
        0);
    }

    private NcGraph CreateNcGraph(IReadOnlyList<INumericalControlCurve> curves, bool isDeletable)
    {
      // The same list is passed to both the displayable and the graph, so both refer to one
      // collection.
      var nccurves = curves;
      var nccodes = new DisplayableShape(DisplayPriority.Tool, curves, this.Fetcher.Get<Color>("ColorCNCOutput"), false, false, SelectionMode.NotSelectable, isDeletable, true, true, 0);

      return new NcGraph(nccodes, nccurves);
    }

    /// <summary>
    /// Shares the wheel colour and the null handling of CreateGrindingWheelGraph, but passes the
    /// caller's deletable flag on and returns a plain DisplayableGraph.
    /// </summary>
    private IDisplayableGraph CreateToolGraph(IShape shape, bool isDeletable = true)
    {
      if (shape == null)
      {
        return null;
      }

      // A shape whose DsShape is null gives no graph.
      TopoDS_Shape ds = shape is Face ? ((Face)shape).Shape : ((Shape)shape)?.DsShape;
      if (ds == null)
      {
        return null;
      }

      IDisplayable grindingWheel = this.CreateGrindingWheelDisplayable(ds, isDeletable);
      var curves = ds.ToCurves().Select(CurveFactory.NewCurve).ToList().Cast<CurveBase>().ToList();

      return new DisplayableGraph(grindingWheel, curves);
    }

    /// <summary>
    /// Always creates deletable displayables and wraps them in a WheelGraph; this is used by the
    /// grinding-wheel and 2D out-of-round wheel methods.
    /// </summary>
    private IDisplayableGraph CreateGrindingWheelGraph(IShape shape)
    {
      if (shape == null)
      {
        return null;
      }

      TopoDS_Shape ds = shape is Face ? ((Face)shape).Shape : ((Shape)shape).DsShape;
      if (ds == null)
      {
        return null;
      }

      IDisplayable grindingWheel = this.CreateGrindingWheelDisplayable(ds);
      var curves = ds.ToCurves().Select(CurveFactory.NewCurve).ToList().Cast<CurveBase>().ToList();

      return new WheelGraph(grindingWheel, curves);
    }
  }
}
