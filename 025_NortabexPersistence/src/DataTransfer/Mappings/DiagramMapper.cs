/*
 * Converts diagrams to and from their persisted DiagramData form, choosing an editable or a plain
 * variant and handing graphs and perspective to injected mappers. ToDiagramData and ToDiagram each
 * build mappings from an ordered list set up in the constructor and use the first one whose CanMap
 * holds. Saving skips frame graphs and records help-graph visibility, working plane, perspective
 * and, for editable diagrams, the grid. Loading skips frame graph data and rebuilds the diagram
 * through a fluent builder chain. Two more methods build workpiece diagrams from the same data
 * through the injected builder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Visualization;
using Nortabex.EvdaRix.Common;
using Nortabex.EvdaRix.Persistence.Common.Data;
using Nortabex.Visualization.Common;

namespace Nortabex.Persistence.DataTransfer.Mappings
{
	public class DiagramMapper : IDiagramMapper
	{
		/// <summary>
		/// Ordered factories that wrap a diagram in a candidate mapping to its data form; the
		/// companion list below does the reverse.
		/// </summary>
		private List<Func<Nortabex.Visualization.Common.IDiagram, ITypeMapping<DiagramData>>> DiagramDataMappings { get; }
		private List<Func<DiagramData, ITypeMapping<Nortabex.Visualization.Common.IDiagram>>> DiagramMappings { get; }
		private IDisplayableGraphMapper DisplayableGraphMapper { get; }
		private IBasicObjectsMapper BasicObjectsMapper { get; }
		private IDiagramBuilder DiagramBuilder { get; }

		public DiagramMapper(IDisplayableGraphMapper displayableGraphMapper, IDiagramBuilder diagramBuilder, IBasicObjectsMapper basicObjectsMapper)
		{
			DisplayableGraphMapper = displayableGraphMapper;
			BasicObjectsMapper = basicObjectsMapper;
			DiagramBuilder = diagramBuilder;
			// Order matters: the editable test comes before the catch-all non-null test, so an
			// IEditableDiagram yields EditableDiagramData rather than plain DiagramData.
			DiagramDataMappings = new List<Func<Nortabex.Visualization.Common.IDiagram, ITypeMapping<DiagramData>>>
			{
				x => new TypeMapping<Nortabex.Visualization.Common.IDiagram, DiagramData>(x, y => y is IEditableDiagram, CreateEditableDiagramData),
				x => new TypeMapping<Nortabex.Visualization.Common.IDiagram, DiagramData>(x, y => y != null, CreateDiagramData)
			};
			// Likewise, EditableDiagramData is tested first and gets the builder from Editable();
			// any other non-null data gets the builder from WithoutOrigin().
			DiagramMappings = new List<Func<DiagramData, ITypeMapping<Nortabex.Visualization.Common.IDiagram>>>
			{
				x => new TypeMapping<DiagramData, Nortabex.Visualization.Common.IDiagram>(x, y => y is EditableDiagramData, y => CreateDiagram(y, DiagramBuilder.Editable())),
				x => new TypeMapping<DiagramData, Nortabex.Visualization.Common.IDiagram>(x, y => y != null, y => CreateDiagram(y, DiagramBuilder.WithoutOrigin()))
			};
		}

		public DiagramData ToDiagramData(Nortabex.Visualization.Common.IDiagram diagram)
		{
			// Every factory is applied to the same diagram, and First stops at the earliest
			// candidate that can map it, so later entries act as fallbacks.
			return DiagramDataMappings.Select(x => x(diagram)).First(x => x.CanMap()).Create();
		}

		public Nortabex.Visualization.Common.IDiagram ToDiagram(DiagramData diagramData)
		{
			return DiagramMappings.Select(x => x(diagramData)).First(x => x.CanMap()).Create();
		}

		/// <summary>
		/// Reads perspective and graphs from the data and passes them through the shared
		/// DiagramBuilder, ending with CreateWorkpieceProfileDiagram.
		/// </summary>
		public IWorkpieceDiagram CreateWorkpieceProfileDiagram(DiagramData diagramData)
		{
			var diagramPerspective = BasicObjectsMapper.ToDiagramPerspective(diagramData.PerspectiveData);
			var diagramGraphs = diagramData.GraphsData
				.Select((DisplayableGraphData displayableGraphData) => DisplayableGraphMapper.ToDisplayableGraph(displayableGraphData)).ToList();
			return DiagramBuilder.AddGraphs(diagramGraphs)
				.ShowHelpGraphs(diagramData.ShowHelpGraphs)
				.SetZoom(diagramPerspective.Zoom)
				.SetTwist(diagramPerspective.Twist)
				.SetProjection(diagramPerspective.Projection)
				.SetLocation(diagramPerspective.Location)
				.CreateWorkpieceProfileDiagram();
		}

		/// <summary>
		/// Same steps as the profile variant; only the final builder call, CreateOutOfRoundDiagram,
		/// differs.
		/// </summary>
		public IWorkpieceDiagram CreateOutOfRoundDiagram(DiagramData diagramData)
		{
			var diagramPerspective = BasicObjectsMapper.ToDiagramPerspective(diagramData.PerspectiveData);
			var diagramGraphs = diagramData.GraphsData
				.Select((DisplayableGraphData displayableGraphData) => DisplayableGraphMapper.ToDisplayableGraph(displayableGraphData)).ToList();
			return DiagramBuilder.AddGraphs(diagramGraphs)
				.ShowHelpGraphs(diagramData.ShowHelpGraphs)
				.SetZoom(diagramPerspective.Zoom)
				.SetTwist(diagramPerspective.Twist)
				.SetProjection(diagramPerspective.Projection)
				.SetLocation(diagramPerspective.Location)
				.CreateOutOfRoundDiagram();
		}

		private DiagramData CreateEditableDiagramData(Nortabex.Visualization.Common.IDiagram diagram)
		{
			var sPerspectiveData = BasicObjectsMapper.ToDiagramPerspectiveData(diagram.Perspective);
			// Frame graphs are left out of the saved graph list.
			var displayableGraphDataList = diagram.Graphs.Where(x => !(x is FrameGraph))
				.Select(DisplayableGraphMapper.ToDisplayableGraphData)
				.ToList();
			// These casts rely on the mapping's IEditableDiagram test having selected this method.
			var gridData = new DiagramGridData(((IEditableDiagram)diagram).Grid.IsOn, ((IEditableDiagram)diagram).Grid.Distance);
			return new EditableDiagramData(diagram.ShowHelpGraphs, BasicObjectsMapper.ToString(diagram.WorkingPlane), gridData, sPerspectiveData, displayableGraphDataList);
		}

		private DiagramData CreateDiagramData(Nortabex.Visualization.Common.IDiagram diagram)
		{
			var sPerspectiveData = BasicObjectsMapper.ToDiagramPerspectiveData(diagram.Perspective);
			var displayableGraphDataList = diagram.Graphs.Where(x => !(x is FrameGraph))
				.Select(DisplayableGraphMapper.ToDisplayableGraphData)
				.ToList();
			return new DiagramData(diagram.ShowHelpGraphs, BasicObjectsMapper.ToString(diagram.WorkingPlane), sPerspectiveData, displayableGraphDataList);
		}

		/// <summary>
		/// The caller passes the builder variant that matches the data type, so the same steps
		/// serve both editable and plain diagrams.
		/// </summary>
		private Nortabex.Visualization.Common.IDiagram CreateDiagram(DiagramData diagramData, IDiagramBuilder builder)
		{
			var diagramPerspective = BasicObjectsMapper.ToDiagramPerspective(diagramData.PerspectiveData);

			// Frame graph data is skipped on load, matching how frame graphs are left out on save.
			var diagramGraphs = diagramData.GraphsData
				.Where(x => !(x is FrameGraphData))
				.Select((DisplayableGraphData displayableGraphData) => DisplayableGraphMapper.ToDisplayableGraph(displayableGraphData))
				.ToList();

			var diagram = builder
				.AddGraphs(diagramGraphs)
				.ShowHelpGraphs(diagramData.ShowHelpGraphs)
				.SetZoom(diagramPerspective.Zoom)
				.SetTwist(diagramPerspective.Twist)
				.SetProjection(diagramPerspective.Projection)
				.SetLocation(diagramPerspective.Location).Create();

			// The saved working plane and, for an editable diagram, the saved grid replace the
			// builder's defaults.
			diagram.WorkingPlane = BasicObjectsMapper.ToPlane(diagramData.WorkingPlane);
			// The grid is copied only when both sides are editable: the built diagram must be an
			// IEditableDiagram and the data must carry DiagramGridData.
			if (diagram is IEditableDiagram editableDiagram && diagramData is EditableDiagramData editableDiagramData)
			{
				editableDiagram.Grid.IsOn = editableDiagramData.DiagramGridData.IsOn;
				editableDiagram.Grid.Distance = editableDiagramData.DiagramGridData.Distance;
			}
			return diagram;
		}
	}
}
