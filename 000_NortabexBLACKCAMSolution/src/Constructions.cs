/*
 * Maps each builder type to a factory that sets up one construction run when it is called: a fresh
 * observable construction, a help-preview trigger attached to it, the builder with its own
 * parameter collection, and a graph handler chosen by the kind of graph the result becomes. The
 * factories capture the lifetime scope given to Create, so every service a builder resolves comes
 * from that scope. Examples are the selectable diagram and the diagram view model. Nothing is
 * built when the dictionary is made, and each call of an entry builds everything anew, so two
 * starts of the same type share no parameters or builder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autofac;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Core;
using Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues;
using Nortabex.Dimensioning;
using Nortabex.Geometry.Construction.Common;
using Nortabex.Geometry.Core.Interfaces;
using Nortabex.Geometry.Tools.Rounding;
using Nortabex.Localization;
using Nortabex.Topology;
using Nortabex.Topology.Construction;
using Nortabex.Topology.Construction.Builder;
using Nortabex.Topology.Construction.Input;
using Nortabex.Topology.Visualization;
using Nortabex.Visualization.Common;

namespace Nortabex.BLACKCAMSolution
{
    /// <summary>
    /// The builders the builder handler starts by type. Each start makes a new construction with its parameters, the
    /// graph handler that puts its preview and result into the window's diagram, and the diagram handler between them.
    /// </summary>
    public static class Constructions
    {
        /// <summary>
        /// Program registers this dictionary per lifetime scope and passes in the scope it is
        /// resolved in. In a window's scope, the builders therefore get that window's diagram, view
        /// model and selection.
        /// </summary>
        public static IDictionary<BuilderType, Func<ConstructionCharacteristics>> Create(ILifetimeScope scope)
        {
            // Contour entries hand their result to SelectableContourGraphHandler. They cover drawn
            // lines, circles, arcs, splits, trims, rounds, scaling and the 3D intersections.
            ConstructionCharacteristics Contour(Func<ObservableConstruction, IGraphBuilder> create) => Start<SelectableContourGraphHandler>(scope, create);
            // Help entries use HelpGraphHandler. Several reuse a contour builder class, such as
            // CircleByCenterRadiusBuilder for HelpCircleCenterRadius, so only the handler differs
            // between the two entries.
            ConstructionCharacteristics Help(Func<ObservableConstruction, IGraphBuilder> create) => Start<HelpGraphHandler>(scope, create);
            // Dimension entries use DimensionGraphHandler, and this includes moving and editing
            // existing dimensions.
            ConstructionCharacteristics Dimension(Func<ObservableConstruction, IGraphBuilder> create) => Start<DimensionGraphHandler>(scope, create);
            // Copy, move, rotate and delete entries work on displayable graphs and use
            // DisplayableGraphGraphHandler.
            ConstructionCharacteristics Graphs(Func<ObservableConstruction, IGraphBuilder> create) => Start<DisplayableGraphGraphHandler>(scope, create);
            // Builds one point parameter per label, in the order given; Points("Start point", "End
            // point") gives a collection of two.
            ParameterCollection Points(params string[] labels) => new ParameterCollection(Array.ConvertAll(labels, x => (IParameter)new PointParameter(x)));
            // In this map, lengths, coordinates, radii, distances and offsets use
            // ScalingDoubleParameter, while angles, factors and quantities use plain
            // DoubleParameter.
            ParameterCollection Values(params string[] labels) => new ParameterCollection(Array.ConvertAll(labels, x => (IParameter)new ScalingDoubleParameter(x)));
            // Each label gets its own single-selection parameter, so Selections("First curve",
            // "Second curve") asks for two separate picks.
            ParameterCollection Selections(params string[] labels) => new ParameterCollection(Array.ConvertAll(labels, x => (IParameter)Selection(x)));
            // ISelectable is registered per lifetime scope, so every selection parameter made from
            // one scope shares that scope's selectable diagram.
            SingleSelectionParameter Selection(string label) => new SingleSelectionParameter(label, scope.Resolve<ISelectable>());
            // Transform always puts a multiple selection named "Selection" first and appends the
            // given parameters after it; Transform(new DoubleParameter("Factor")) gives Selection,
            // Factor.
            ParameterCollection Transform(params IParameter[] parameters) => new ParameterCollection(new IParameter[] { new MultipleSelectionsParameter("Selection", scope.Resolve<ISelectable>()) }.Concat(parameters).ToArray());
            // Points come first, then Angle, then Length only when withLength is set. Angle(true,
            // "Start point") gives Start point, Angle, Length, while Angle(false, "Start point",
            // "Reference point") gives Start point, Reference point, Angle. The contour angle
            // lines pass true and their help-line versions pass false.
            ParameterCollection Angle(bool withLength, params string[] points) => new ParameterCollection(Array.ConvertAll(points, x => (IParameter)new PointParameter(x))
                .Concat(new IParameter[] { new DoubleParameter("Angle") }).Concat(withLength ? new IParameter[] { new ScalingDoubleParameter("Length") } : new IParameter[0]).ToArray());
            // Appends a Radius and a Solution point to the given parameters;
            // TangentPointOrRadius(Selection("First curve"), Selection("Second curve")) gives
            // First curve, Second curve, Radius, Solution.
            ParameterCollection TangentPointOrRadius(params IParameter[] parameters) => new ParameterCollection(parameters.Concat(new IParameter[] { new ScalingDoubleParameter("Radius"), new PointParameter("Solution") }).ToArray());
            // Every value is a lambda, so an entry's parameters and builder are made only when the
            // entry is called, and the construction c fills several constructor arguments of a
            // builder at once. Services resolved twice in one entry, such as IDiagramContext for
            // the 3D intersections, return the same instance because they are registered per
            // lifetime scope. The snap point handler Trace gets is that scope's diagram view
            // model. MoveDimension and EditDimensions start the same edit builder. EditDimensions
            // is a local function declared after the return, which C# lets the lambdas call.
            return new Dictionary<BuilderType, Func<ConstructionCharacteristics>>
            {
                [BuilderType.TwoPointLineBuilder] = () => Contour(c => new TwoPointGeometryLineBuilder(c, c, Points("Start point", "End point"))),
                [BuilderType.HorizontalLineBuilder] = () => Contour(c => new HorizontalLineBuilder(c, c, c, Values("Y", "X", "Length"))),
                [BuilderType.VerticalLineBuilder] = () => Contour(c => new VerticalLineBuilder(c, c, c, Values("X", "Y", "Length"))),
                [BuilderType.Rectangle] = () => Contour(c => new RectangleBuilder(c, c, new ParameterCollection(new PointParameter("Top left"), new ScalingDoubleParameter("Width"), new ScalingDoubleParameter("Height")))),
                [BuilderType.CircleCR] = () => Contour(c => new CircleByCenterRadiusBuilder(c, c, new ParameterCollection(new PointParameter("Center"), new ScalingDoubleParameter("Radius")))),
                [BuilderType.Circle3P] = () => Contour(c => new ThreePointCircleBuilder(c, c, Points("First point", "Second point", "Third point"))),
                [BuilderType.CircleConcentric] = () => Contour(c => new ConcentricCircleBuilder(c, c, new ParameterCollection(Selection("Circle"), new ScalingDoubleParameter("Distance")))),
                [BuilderType.CircleTanTanTan] = () => Contour(c => new CircleByThreeTangentsBuilder(c, c, Selections("First curve", "Second curve", "Third curve"))),
                [BuilderType.ArcCSE] = () => Contour(c => new ArcByCenterStartAngleBuilder(c, c, c, new ParameterCollection(new PointParameter("Center"), new PointParameter("Start point"), new DoubleParameter("Angle")))),
                [BuilderType.Arc3P] = () => Contour(c => new ArcByStartEndPointBuilder(c, c, c, Points("Start point", "End point", "Point on arc"))),
                [BuilderType.ArcConcentric] = () => Contour(c => new ConcentricArcBuilder(c, c, new ParameterCollection(Selection("Arc"), new ScalingDoubleParameter("Distance")))),
                [BuilderType.HelpLine2P] = () => Help(c => new TwoPointHelpLineBuilder(c, c, Points("Start point", "End point"))),
                [BuilderType.HelpLineHorizontal] = () => Help(c => new HorizontalHelpLineBuilder(c, c, Values("Y"))),
                [BuilderType.HelpLineVertical] = () => Help(c => new VerticalHelpLineBuilder(c, c, Values("X"))),
                [BuilderType.HelpLinePerpendicularBisector] = () => Help(c => new TwoPointPerpendicularHelpLineBuilder(c, c, Points("Start point", "End point"))),
                [BuilderType.HelpCircleCenterRadius] = () => Help(c => new CircleByCenterRadiusBuilder(c, c, new ParameterCollection(new PointParameter("Center"), new ScalingDoubleParameter("Radius")))),
                [BuilderType.HelpCircle3P] = () => Help(c => new ThreePointCircleBuilder(c, c, Points("First point", "Second point", "Third point"))),
                [BuilderType.SplitAtIntersection] = () => Contour(c => new SplitAtIntersectionBuilder(c, c, Selections("First curve", "Second curve"))),
                [BuilderType.Stretch] = () => Contour(c => new StretchBuilder(c, c, c, new ParameterCollection(Selection("Curve"), new PointParameter("End point")))),
                [BuilderType.TrimConnect] = () => Contour(c => new TrimConnectBuilder(c, c, c, Selections("First curve", "Second curve"), scope.Resolve<ILocalizer>())),
                [BuilderType.LengthDimension] = () => Dimension(c => new LengthDimensionBuilder("", Selection("Line"), c, Points("First point", "Second point", "Position"), c,
                    scope.Resolve<LengthDimensionFactory>(), scope.Resolve<IDiagramViewModel>(), scope.Resolve<ValueStore>())),
                [BuilderType.DiameterDimension] = () => Dimension(c => new DiameterDimensionBuilder(Selection("Circle"), c, Points("First point", "Second point", "Position"), c,
                    scope.Resolve<LengthDimensionFactory>(), scope.Resolve<IDiagramViewModel>(), scope.Resolve<ValueStore>())),
                [BuilderType.RadiusDimension] = () => Dimension(c => new DimensionRadiusBuilder(c, c, new ParameterCollection(Selection("Arc"), new PointParameter("Position")),
                    scope.Resolve<RadiusDimensionFactory>(), scope.Resolve<IDiagramViewModel>(), scope.Resolve<ValueStore>())),
                [BuilderType.AngleDimension] = () => Dimension(c => new AngleDimensionBuilder(c, new ParameterCollection(Selection("First line"), Selection("Second line"), new PointParameter("Position")), c,
                    scope.Resolve<IDiagramViewModel>(), scope.Resolve<ValueStore>())),
                [BuilderType.LineOffset] = () => Contour(c => new OffsetGeometryLineBuilder(c, c, new ParameterCollection(Selection("Line"), new ScalingDoubleParameter("Offset"), new Parameter("Amount")))),
                [BuilderType.LinePerpendicular] = () => Contour(c => new PerpendicularGeometryLineBuilder(c, c, new ParameterCollection(Selection("Curve"), new PointParameter("Start point")))),
                [BuilderType.LinePAngle] = () => Contour(c => new LineByAngleGeometryBuilder(1, c, c, c, Angle(true, "Start point"))),
                [BuilderType.LinePBaseRelativeAngle] = () => Contour(c => new LineByReferenceAngleBuilder(2, c, c, c, Angle(true, "Start point", "Reference point"))),
                [BuilderType.LineTanP] = () => Contour(c => new ArcTangentGeometryBuilder(c, c, c, new ParameterCollection(Selection("Arc"), new DoubleParameter("Angle"), new ScalingDoubleParameter("Length")))),
                [BuilderType.LineTanTan] = () => Contour(c => new ArcToArcGeometryTangentBuilder(c, c, c, Selections("First arc", "Second arc"))),
                [BuilderType.PolyLine] = () => Contour(c => new PolyLineBuilder(c, c, c, new ParameterCollection(new PointListParameter("Points")))),
                [BuilderType.Circle2PRadius] = () => Contour(c => new CircleByTwoPointPointOrRadiusBuilder(c, c, c, TangentPointOrRadius(new PointParameter("First point"), new PointParameter("Second point")))),
                [BuilderType.CircleTanP] = () => Contour(c => new CircleByTangentCenterBuilder(c, c, c, new ParameterCollection(Selection("Curve"), new PointParameter("Center")))),
                [BuilderType.CircleTanPointRadius] = () => Contour(c => new CircleByTangentPointPointOrRadiusBuilder(c, c, c, TangentPointOrRadius(Selection("Curve"), new PointParameter("Point")))),
                [BuilderType.CircleTanTanRadius] = () => Contour(c => new CircleByTangentTangentPointOrRadiusBuilder(c, c, c, TangentPointOrRadius(Selection("First curve"), Selection("Second curve")))),
                [BuilderType.HelpLinePAngle] = () => Help(c => new LineByAngleHelpBuilder(1, c, c, Angle(false, "Start point"))),
                [BuilderType.HelpLinePBaseRelativeAngle] = () => Help(c => new LineByReferenceAngleHelpBuilder(2, c, c, Angle(false, "Start point", "Reference point"))),
                [BuilderType.HelpLineAngleBisection] = () => Help(c => new BisectorFromAnglesHelpBuilder(1, c, c, new ParameterCollection(new PointParameter("Start point"), new DoubleParameter("First angle"), new DoubleParameter("Second angle")))),
                [BuilderType.HelpLineOffset] = () => Help(c => new OffsetHelpLineBuilder(c, c, new ParameterCollection(Selection("Line"), new ScalingDoubleParameter("Offset"), new Parameter("Amount")))),
                [BuilderType.HelpLinePerpendicular] = () => Help(c => new PerpendicularHelpLineBuilder(c, c, new ParameterCollection(Selection("Curve"), new PointParameter("Point")))),
                [BuilderType.HelpLineTanP] = () => Help(c => new ArcTangentHelpBuilder(c, c, c, new ParameterCollection(Selection("Arc"), new DoubleParameter("Angle")))),
                [BuilderType.HelpLineTanTan] = () => Help(c => new ArcToArcHelpTangentBuilder(c, c, c, Selections("First arc", "Second arc"))),
                [BuilderType.HelpCircleConcentrical] = () => Help(c => new ConcentricCircleBuilder(c, c, new ParameterCollection(Selection("Circle"), new ScalingDoubleParameter("Distance")))),
                [BuilderType.HelpCircle2PRadius] = () => Help(c => new CircleByTwoPointPointOrRadiusBuilder(c, c, c, TangentPointOrRadius(new PointParameter("First point"), new PointParameter("Second point")))),
                [BuilderType.HelpCircleTanP] = () => Help(c => new CircleByTangentCenterBuilder(c, c, c, new ParameterCollection(Selection("Curve"), new PointParameter("Center")))),
                [BuilderType.HelpCircleTanPointRadius] = () => Help(c => new CircleByTangentPointPointOrRadiusBuilder(c, c, c, TangentPointOrRadius(Selection("Curve"), new PointParameter("Point")))),
                [BuilderType.HelpCircleTanTanRadius] = () => Help(c => new CircleByTangentTangentPointOrRadiusBuilder(c, c, c, TangentPointOrRadius(Selection("First curve"), Selection("Second curve")))),
                [BuilderType.HelpCircleTanTanTan] = () => Help(c => new CircleByThreeTangentsBuilder(c, c, Selections("First curve", "Second curve", "Third curve"))),
                [BuilderType.TrihedronHelp] = () => Help(c => new PrincipalAxisBuilder(c, c)),
                [BuilderType.Trace] = () => Contour(c => new TraceBuilder(c, c, c, new ParameterCollection(new PointListParameter("Points")), scope.Resolve<ISnapPointHandler>())),
                [BuilderType.SplitSplineAtKnots] = () => Contour(c => new LinesFromSplineBuilder(c, c, Selections("Spline"))),
                [BuilderType.JoinLinesToSpline] = () => Contour(c => new SplineByLinesBuilder(scope.Resolve<ISelectable>(), c, c, Selections("Line"))),
                [BuilderType.Round] = () => Contour(c => new RoundCornerBuilder(c, c, c, new ParameterCollection(Selection("First curve"), Selection("Second curve"), new ScalingDoubleParameter("Radius")), new RoundCornerTools())),
                [BuilderType.Scale] = () => Contour(c => new ScaleBuilder(c, c, c, Transform(new DoubleParameter("Factor")))),
                [BuilderType.Copy] = () => Graphs(c => new CopyBuilder(c, c, c, Transform(new PointParameter("Origin"), new PointParameter("Destination")))),
                [BuilderType.Move] = () => Graphs(c => new MoveBuilder(c, c, c, Transform(new PointParameter("Origin"), new PointParameter("Destination")))),
                [BuilderType.MoveOrigin] = () => Graphs(c => new MoveOriginBuilder(scope.Resolve<ISelectable>(), c, c, c, Transform(new PointParameter("Origin"), new PointParameter("New origin")))),
                [BuilderType.CopyLinear] = () => Graphs(c => new CopyLinearBuilder(c, c, c, Transform(new PointParameter("Direction"), new DoubleParameter("Quantity"), new ScalingDoubleParameter("Distance")),
                    new MultipleSelectionsParameter("Direction line", scope.Resolve<ISelectable>()))),
                [BuilderType.CopyRadial] = () => Graphs(c => new CopyRadialBuilder(c, c, c, Transform(new PointParameter("Center"), new DoubleParameter("Quantity"), new DoubleParameter("Angle")), scope.Resolve<IV3DView>())),
                [BuilderType.Rotate] = () => Graphs(c => new RotationBuilder(c, c, c, Transform(new PointParameter("Center"), new DoubleParameter("Start angle"), new DoubleParameter("End angle")))),
                [BuilderType.OriginRotate] = () => Graphs(c => new RotateOriginBuilder(scope.Resolve<ISelectable>(), c, c, c, Transform(new PointParameter("Center"), new DoubleParameter("Start angle"), new DoubleParameter("Angle")))),
                [BuilderType.Intersection3D] = () => Contour(c => new PlaneIntersectionBuilder(scope.Resolve<IDiagramContext>(), scope.Resolve<IDiagram>(), scope.Resolve<IV3DView>(), c, c,
                    new TempShapeHandler(scope.Resolve<IDiagramContext>()), new ParameterCollection(new Parameter("Face"), new ScalingDoubleParameter("Offset"), new MessageParameter("Confirm")),
                    scope.Resolve<IMessageDialog>(), scope.Resolve<IPlaneIntersection>())),
                [BuilderType.AxisIntersection3D] = () => Contour(c => new PlaneAxisIntersectionBuilder(new TempShapeHandler(scope.Resolve<IDiagramContext>()), c, c, scope.Resolve<IDiagram>(),
                    scope.Resolve<IV3DView>(), scope.Resolve<IDiagramContext>(), new ParameterCollection(new Parameter("Axis"), new DoubleParameter("Angle"), new MessageParameter("Confirm")),
                    scope.Resolve<IMessageDialog>(), scope.Resolve<IPlaneIntersection>())),
                [BuilderType.MoveDimension] = () => Dimension(c => EditDimensions(c)),
                [BuilderType.EditDimensions] = () => Dimension(c => EditDimensions(c)),
                [BuilderType.DeleteAll] = () => Graphs(c => new DeleteBuilder<IDisplayableGraph>(scope.Resolve<ISelectable>(), c)),
                [BuilderType.DeleteAllContourGraphs] = () => Graphs(c => new DeleteBuilder<IContourGraph>(scope.Resolve<ISelectable>(), c)),
                [BuilderType.DeleteAllDimensionGraphs] = () => Graphs(c => new DeleteBuilder<IDimensionGraph>(scope.Resolve<ISelectable>(), c)),
                [BuilderType.DeleteAllHelpGraphs] = () => Graphs(c => new DeleteBuilder<IHelpGraph>(scope.Resolve<ISelectable>(), c))
            };

            // One dimension picked moves to a clicked location; several stay selected for size and decimal changes.
            IGraphBuilder EditDimensions(ObservableConstruction c) => new DimensionEditBuilder(c, new ParameterCollection(Selection("Dimension"), new PointParameter("Location"), new MessageParameter("Edit")),
                scope.Resolve<IDiagram>(), scope.Resolve<IDiagramViewModel>(), scope.Resolve<IDiagramGraphFactory>(), scope.Resolve<ITempGraphHandler>(), scope.Resolve<ValueStore>());
        }

        /// <summary>
        /// The diagram handler subscribes to the construction itself; it needs no reference kept.
        /// </summary>
        private static ConstructionCharacteristics Start<THandler>(ILifetimeScope scope, Func<ObservableConstruction, IGraphBuilder> create)
            where THandler : IGraphHandler
        {
            // Each start makes a new construction, so a builder never sees the state of an earlier
            // run.
            var construction = new ObservableConstruction();
            // The preview trigger is made before the builder and gets the construction in two
            // arguments. It also gets the scope's temp-graph handler and view model and the
            // container's single ObservableGraphBuilder, and its object is not stored here.
            new ConstructionHelpPreviewTrigger(scope.Resolve<IPreviewableHelpDrawing>(), construction, construction,
                scope.Resolve<ITempGraphHandler>(), scope.Resolve<IDiagramViewModel>(), scope.Resolve<ObservableGraphBuilder>());
            // The builder gets the same construction object the trigger was given.
            var builder = create(construction);
            // Passes builder.Parameters on together with a handler resolved from the scope. The
            // handler types are registered in BuildContainer with no lifetime, so each start gets
            // a new handler.
            return new ConstructionCharacteristics(builder.Parameters, scope.Resolve<THandler>(), builder);
        }
    }
}
