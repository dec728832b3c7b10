/*
 * Converts diagrams to and from their persisted DiagramData form, and rebuilds workpiece profile
 * and out-of-round diagrams from the same data. Each direction keeps an ordered list of factories
 * that wrap the input in a TypeMapping with a predicate and a create function. The first mapping
 * whose CanMap holds produces the result, so the editable case is tried before the generic one.
 * Graph and perspective conversion go to the injected mappers. Diagrams are assembled through the
 * injected builder's fluent chain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Persistence.Common;
using Nortabex.BLACKCAMSolution.Persistence.Common.Data;
using Nortabex.Geometry.Visualization.DisplayableGraphs;
using Nortabex.Visualization.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.DataTransfer.Mappings {
    public class DiagramMapper : IDiagramMapper {
        public DiagramMapper(
            IDisplayableGraphToDataMapper displayableGraphToDataMapper,
            IDisplayableGraphDataToGraphMapper displayableGraphDataToGraphMapper,
            IDiagramBuilder diagramBuilder,
            IBasicObjectsMapper basicObjectsMapper) {
            DisplayableGraphToDataMapper = displayableGraphToDataMapper;
            DisplayableGraphDataToGraphMapper = displayableGraphDataToGraphMapper;
            BasicObjectsMapper = basicObjectsMapper;
            DiagramBuilder = diagramBuilder;

            // The editable entry must stay first because an editable diagram also passes the
            // generic y != null test. If the two were swapped, editable diagrams would be saved as
            // plain DiagramData and lose their grid.
            DiagramDataMappings = new List<Func<IDiagram, ITypeMapping<DiagramData>>> {
                x => new TypeMapping<IDiagram, DiagramData>(x, y => y is IEditableDiagram, CreateEditableDiagramData),
                x => new TypeMapping<IDiagram, DiagramData>(x, y => y != null, CreateDiagramData)
            };

            // The builder variant is chosen inside the create lambda, so Editable() or
            // WithoutOrigin() is called only for the mapping that actually creates. Editable data
            // comes first for the same reason as in the list above.
            DiagramMappings = new List<Func<DiagramData, ITypeMapping<IDiagram>>> {
                x => new TypeMapping<DiagramData, IDiagram>(x, y => y is EditableDiagramData, y => CreateDiagram(y, DiagramBuilder.Editable())),
                x => new TypeMapping<DiagramData, IDiagram>(x, y => y != null, y => CreateDiagram(y, DiagramBuilder.WithoutOrigin())),
            };
        }

        private List<Func<DiagramData, ITypeMapping<IDiagram>>> DiagramMappings { get; }
        private List<Func<IDiagram, ITypeMapping<DiagramData>>> DiagramDataMappings { get; }
        private IDisplayableGraphToDataMapper DisplayableGraphToDataMapper { get; }
        private IDisplayableGraphDataToGraphMapper DisplayableGraphDataToGraphMapper { get; }
        private IBasicObjectsMapper BasicObjectsMapper { get; }
        private IDiagramBuilder DiagramBuilder { get; }

        /// <summary>
        /// Select is lazy, so factories run only until First finds a mapping that can map. For an
        /// editable diagram only the first factory is invoked. If no mapping matches, First throws
        /// InvalidOperationException.
        /// </summary>
        public DiagramData ToDiagramData(IDiagram diagram) {
            return
                DiagramDataMappings
                    .Select(x => x(diagram))
                    .First(x => x.CanMap())
                    .Create();
        }

        /// <summary>
        /// Works like ToDiagramData in the other direction, with EditableDiagramData taking
        /// precedence over plain data.
        /// </summary>
        public IDiagram ToDiagram(DiagramData diagramData) {
            return
                DiagramMappings
                .Select(x => x(diagramData))
                .First(x => x.CanMap())
                .Create();
        }

        /// <summary>
        /// Unlike CreateDiagram, this keeps every saved graph, including roughing face graphs and
        /// graphs with NaN values. It also leaves the working plane and grid unrestored, and uses
        /// DiagramBuilder itself instead of Editable() or WithoutOrigin().
        /// </summary>
        public IWorkpieceDiagram CreateWorkpieceProfileDiagram(DiagramData diagramData) {
            var perspective = BasicObjectsMapper.ToDiagramPerspective(diagramData.PerspectiveData);
            var displayableGraphs = diagramData.GraphsData.Select(displayableGraphData => DisplayableGraphDataToGraphMapper.ToDisplayableGraph(displayableGraphData)).ToList();
            return DiagramBuilder
                .AddGraphs(displayableGraphs)
                .ShowHelpGraphs(diagramData.ShowHelpGraphs)
                .SetZoom(perspective.Zoom)
                .SetTwist(perspective.Twist)
                .SetProjection(perspective.Projection)
                .SetLocation(perspective.Location)
                .CreateWorkpieceProfileDiagram();
        }

        /// <summary>
        /// This repeats the steps of CreateWorkpieceProfileDiagram and differs only in the final
        /// builder call.
        /// </summary>
        public IWorkpieceDiagram CreateOutOfRoundDiagram(DiagramData diagramData) {
            var perspective = BasicObjectsMapper.ToDiagramPerspective(diagramData.PerspectiveData);
            var displayableGraphs = diagramData.GraphsData.Select(displayableGraphData => DisplayableGraphDataToGraphMapper.ToDisplayableGraph(displayableGraphData)).ToList();
            return DiagramBuilder
                .AddGraphs(displayableGraphs)
                .ShowHelpGraphs(diagramData.ShowHelpGraphs)
                .SetZoom(perspective.Zoom)
                .SetTwist(perspective.Twist)
                .SetProjection(perspective.Projection)
                .SetLocation(perspective.Location)
                .CreateOutOfRoundDiagram();
        }

        /// <summary>
        /// Only contour, help and dimension graphs are persisted for editable diagrams; all other
        /// graph kinds are dropped. The cast below relies on this method being reached only through
        /// the mapping whose predicate checked for IEditableDiagram.
        /// </summary>
        private DiagramData CreateEditableDiagramData(IDiagram diagram) {
            var diagramPerspectiveData = BasicObjectsMapper.ToDiagramPerspectiveData(diagram.Perspective);
            var displayableGraphsData =
                diagram.Graphs
                    .Where(displayableGraph => displayableGraph is ContourGraph || displayableGraph is HelpGraph || displayableGraph is IDimensionGraph)
                    .Select(DisplayableGraphToDataMapper.ToDisplayableGraphData)
                    .ToList();

            var editableDiagram = (IEditableDiagram)diagram;
            // The grid's on/off state and spacing are stored so that CreateDiagram can restore
            // them on load.
            var gridData = new DiagramGridData(editableDiagram.Grid.IsOn, editableDiagram.Grid.Distance);
            return new EditableDiagramData(diagram.ShowHelpGraphs, BasicObjectsMapper.ToString(diagram.WorkingPlane), gridData, diagramPerspectiveData, displayableGraphsData);
        }

        private DiagramData CreateDiagramData(IDiagram diagram) {
            var diagramPerspectiveData = BasicObjectsMapper.ToDiagramPerspectiveData(diagram.Perspective);
            // Non-editable diagrams keep every graph except frame graphs.
            var displayableGraphsData = diagram.Graphs.Where(x => !(x is FrameGraph)).Select(DisplayableGraphToDataMapper.ToDisplayableGraphData).ToList();
            return new DiagramData(diagram.ShowHelpGraphs, BasicObjectsMapper.ToString(diagram.WorkingPlane), diagramPerspectiveData, displayableGraphsData);
        }

        private IDiagram CreateDiagram(DiagramData diagramData, IDiagramBuilder builder) {
            var perspective = BasicObjectsMapper.ToDiagramPerspective(diagramData.PerspectiveData);
            // Roughing face graph data is discarded before conversion and is never recreated on
            // load.
            var displayableGraphs =
                diagramData
                    .GraphsData
                    .Where(displayableGraph => !(displayableGraph is RoughingFaceGraphData))
                    .Select(displayableGraphData => DisplayableGraphDataToGraphMapper.ToDisplayableGraph(displayableGraphData))
                    .ToList();

            // The NaN check runs after conversion because HasNaNValues is a member of the
            // converted graph. Any graph that reports NaN values is left out of the diagram.
            displayableGraphs = displayableGraphs.Where(x => !x.HasNaNValues()).ToList();

            var diagram = builder.AddGraphs(displayableGraphs)
                .ShowHelpGraphs(diagramData.ShowHelpGraphs)
                .SetZoom(perspective.Zoom)
                .SetTwist(perspective.Twist)
                .SetProjection(perspective.Projection)
                .SetLocation(perspective.Location)
                .Create();

            // The saved working plane and, for an editable diagram, the saved grid replace the
            // builder's defaults.
            diagram.WorkingPlane = BasicObjectsMapper.ToPlane(diagramData.WorkingPlane);
            // Both type tests are required. The grid is copied only when the built diagram is
            // editable and the saved data carries grid settings.
            if (diagram is IEditableDiagram editableDiagram && diagramData is EditableDiagramData editableDiagramData) {
                editableDiagram.Grid.IsOn = editableDiagramData.DiagramGridData.IsOn;
                editableDiagram.Grid.Distance = editableDiagramData.DiagramGridData.Distance;
            }
            return diagram;
        }
    }
}
