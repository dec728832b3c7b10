using System;
using System.Collections.Generic;
using Autofac;
using Nortabex.BLACKCAMSolution.Core;
using Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues;
using Nortabex.Dimensioning;
using Nortabex.Geometry.Construction.Common;
using Nortabex.Localization;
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
        public static IDictionary<BuilderType, Func<ConstructionCharacteristics>> Create(ILifetimeScope scope)
        {
            ConstructionCharacteristics Contour(Func<ObservableConstruction, IGraphBuilder> create) => Start<SelectableContourGraphHandler>(scope, create);
            ConstructionCharacteristics Help(Func<ObservableConstruction, IGraphBuilder> create) => Start<HelpGraphHandler>(scope, create);
            ConstructionCharacteristics Dimension(Func<ObservableConstruction, IGraphBuilder> create) => Start<DimensionGraphHandler>(scope, create);
            ParameterCollection Points(params string[] labels) => new ParameterCollection(Array.ConvertAll(labels, x => (IParameter)new PointParameter(x)));
            ParameterCollection Values(params string[] labels) => new ParameterCollection(Array.ConvertAll(labels, x => (IParameter)new ScalingDoubleParameter(x)));
            ParameterCollection Selections(params string[] labels) => new ParameterCollection(Array.ConvertAll(labels, x => (IParameter)Selection(x)));
            SingleSelectionParameter Selection(string label) => new SingleSelectionParameter(label, scope.Resolve<ISelectable>());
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
                    scope.Resolve<IDiagramViewModel>(), scope.Resolve<ValueStore>()))
            };
        }

        /// <summary>
        /// The diagram handler subscribes to the construction itself; it needs no reference kept.
        /// </summary>
        private static ConstructionCharacteristics Start<THandler>(ILifetimeScope scope, Func<ObservableConstruction, IGraphBuilder> create)
            where THandler : IGraphHandler
        {
            var construction = new ObservableConstruction();
            new ConstructionHelpPreviewTrigger(scope.Resolve<IPreviewableHelpDrawing>(), construction, construction,
                scope.Resolve<ITempGraphHandler>(), scope.Resolve<IDiagramViewModel>(), scope.Resolve<ObservableGraphBuilder>());
            var builder = create(construction);
            return new ConstructionCharacteristics(builder.Parameters, scope.Resolve<THandler>(), builder);
        }
    }
}
