/*
 * Converts a displayable graph into its persistence data object by walking an ordered list of type
 * mappings and using the first one that accepts the graph. Most graph kinds share one generic
 * path: the shape and every curve go through the basic-objects mapper, then a data type chosen per
 * graph kind is built by reflection from those two results. Dimension graphs are handed to a
 * separate mapper, scalable curve collections also carry their scale, and frame graphs fail in
 * debug builds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Persistence.Common;
using Nortabex.BLACKCAMSolution.Persistence.Common.Data;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Visualization;
using Nortabex.Geometry.Visualization.DisplayableGraphs;
using Nortabex.Visualization.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.DataTransfer.Mappings
{
	public class DisplayableGraphToDataMapper : IDisplayableGraphToDataMapper
	{
		public DisplayableGraphToDataMapper(IBasicObjectsMapper basicObjectsMapper, IDimensionGraphMapper dimensionGraphMapper)
		{
			BasicObjectsMapper = basicObjectsMapper;
			DimensionGraphMapper = dimensionGraphMapper;

			// Order decides the outcome: ToDisplayableGraphData takes the first entry whose test
			// passes, and because an is check also matches derived types, an entry for a subtype
			// must come before any entry for its base type.
			Mappings = new List<Func<IDisplayableGraph, ITypeMapping<DisplayableGraphData>>>
			{
				x => new TypeMapping<IDisplayableGraph, DisplayableGraphData>(x,
					y => y is OriginGraph,
					y => ToDisplayableGraphData<OriginGraphData>(x)),
				
				x => new TypeMapping<IDisplayableGraph, DisplayableGraphData>(x,
					y => y is ContourGraph,
					y => ToDisplayableGraphData<ContourGraphData>(x)),				
				
				x => new TypeMapping<IDisplayableGraph, DisplayableGraphData>(x,
					y => y is HelpGraph,
					y => ToDisplayableGraphData<HelpGraphData>(x)),				
				
				x => new TypeMapping<IDisplayableGraph, DisplayableGraphData>(x,
					y => y is NcGraph,
					y => ToDisplayableGraphData<NCGraphData>(x)),			
				
				x => new TypeMapping<IDisplayableGraph, DisplayableGraphData>(x,
					y => y is WheelGraph,
					y => ToDisplayableGraphData<WheelGraphData>(x)),			
				
				x => new TypeMapping<IDisplayableGraph, DisplayableGraphData>(x,
					y => y is WorkpieceGraph,
					y => ToDisplayableGraphData<WorkpieceGraphData>(x)),

				x => new TypeMapping<IDisplayableGraph, DisplayableGraphData>(x,
					y => y is TempHelpGraph,
					y => ToDisplayableGraphData<TempHelpGraphData>(x)),				

				x => new TypeMapping<IDisplayableGraph, DisplayableGraphData>(x,
					y => y is DimensionGraph,
					y => DimensionGraphMapper.ToDimensionGraphData((IDimensionGraph) x)),	

				x => new TypeMapping<IDisplayableGraph, DisplayableGraphData>(x,
					y => y is ScalableCurveCollectionGraph,
					y => ToScalableCurveCollectionGraphData(x)),
					
				x => new TypeMapping<IDisplayableGraph, DisplayableGraphData>(x,
					y => y is RoughingFaceGraph,
					y => ToDisplayableGraphData<RoughingFaceGraphData>(x)),

				x => new TypeMapping<IDisplayableGraph, DisplayableGraphData>(x,
					y => y is DresserInactiveGraph,
					y => ToDisplayableGraphData<DresserInactiveGraphData>(x)),

				x => new TypeMapping<IDisplayableGraph, DisplayableGraphData>(x,
					y => y is DresserGraph,
					y => ToDisplayableGraphData<DresserGraphData>(x)),

				x => new TypeMapping<IDisplayableGraph, DisplayableGraphData>(x,
					y => y is TcpMarkerGraph,
					y => ToDisplayableGraphData<TcpMarkerGraphData>(x)),		

				x => new TypeMapping<IDisplayableGraph, DisplayableGraphData>(x,
					y => y is FrameGraph,
					y =>
					{
						// Debug builds reject frame graphs outright, while other builds store them
						// as the plain base data type with no frame-specific type.
						if(DebugReleaseStatusTools.IsDebug)
							throw new ArgumentException("FrameGraphs should not be saved!");
						return ToDisplayableGraphData<DisplayableGraphData>(x);
					}),
					
				x => new TypeMapping<IDisplayableGraph, DisplayableGraphData>(x,
					y => y != null,
					y => ToDisplayableGraphData<DisplayableGraphData>(x)),					
			};
		}

		private IBasicObjectsMapper BasicObjectsMapper { get; }
		private IDimensionGraphMapper DimensionGraphMapper { get; }
		private List<Func<IDisplayableGraph, ITypeMapping<DisplayableGraphData>>> Mappings { get; }

		public DisplayableGraphData ToDisplayableGraphData(IDisplayableGraph displayableGraph)
		{
			// Each call builds a fresh set of mappings bound to the given graph; a null graph
			// passes none of the tests, not even the final non-null catch-all, so First throws
			// InvalidOperationException.
			return Mappings.Select(x => x(displayableGraph))
				.First(x => x.CanMap())
				.Create();
		}

		private DisplayableGraphData ToDisplayableGraphData<T>(IDisplayableGraph displayableGraph)
		{
			var graphData = BasicObjectsMapper.ToDisplayableShapeData(displayableGraph.Displayable);
			var curvesData = displayableGraph.Curves.Select(BasicObjectsMapper.ToCurveData).ToList();
			// T must have a public constructor taking the shape data and then the curve list, or
			// CreateInstance throws at run time rather than failing at compile time.
			return (DisplayableGraphData)Activator.CreateInstance(typeof(T), graphData, curvesData);
		}

		/// <summary>
		/// Uses the same shape and curve conversion as the generic path and adds the graph's Scale,
		/// which needs a direct cast, so only ScalableCurveCollectionGraph instances may reach
		/// here.
		/// </summary>
		private DisplayableGraphData ToScalableCurveCollectionGraphData(IDisplayableGraph displayableGraph)
		{
			var graphData = BasicObjectsMapper.ToDisplayableShapeData(displayableGraph.Displayable);
			var curvesData = displayableGraph.Curves.Select(BasicObjectsMapper.ToCurveData).ToList();
			return new ScalableCurveCollectionGraphData(graphData, curvesData,
				((ScalableCurveCollectionGraph)displayableGraph).Scale);
		}
	}
}
