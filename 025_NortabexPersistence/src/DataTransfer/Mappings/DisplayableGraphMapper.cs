/*
 * Converts display graphs to their persisted data records and back, choosing the concrete type on
 * each side. Saving tests the live graph against known graph classes in a fixed order and builds
 * the matching data record from the shared displayable and curve conversions of the basic-objects
 * mapper. Loading walks an ordered list of type mappings built in the constructor and uses the
 * first one whose predicate accepts the data. Dimension graphs are handed to the dimension mapper
 * in both directions, and the other graph kinds rebuild their displayable and curves through the
 * basic-objects mapper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.EvdaRix.Common;
using Nortabex.EvdaRix.Persistence.Common.Data;
using Nortabex.Visualization.Common;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Visualization;

namespace Nortabex.Persistence.DataTransfer.Mappings
{
    public class DisplayableGraphMapper : IDisplayableGraphMapper
    {
        private IBasicObjectsMapper BasicObjectsMapper { get; }

        private IDimensionGraphMapper DimensionGraphMapper { get; }

        /// <summary>
        /// Ordered factories: each wraps one data record in a mapping that pairs a type test with a
        /// creator, and the order decides which creator wins.
        /// </summary>
        private List<Func<DisplayableGraphData, ITypeMapping<IDisplayableGraph>>> DisplayableGraphMappings { get; }

        public DisplayableGraphMapper(
            IBasicObjectsMapper basicObjectsMapper,
            IDimensionGraphMapper dimensionGraphMapper)
        {
            BasicObjectsMapper = basicObjectsMapper;
            DimensionGraphMapper = dimensionGraphMapper;

            // The final entry accepts anything and must stay last, or the entries after it could
            // never be reached. Contour data with no curves fails its own test and falls through
            // to later entries, at worst to a plain DisplayableGraph.
            DisplayableGraphMappings = new List<Func<DisplayableGraphData, ITypeMapping<IDisplayableGraph>>>
            {
                x => new TypeMapping<DisplayableGraphData, OriginGraph>(
                    x,
                    _ => _ is OriginGraphData,
                    y => ToDisplayableGraph<OriginGraph>(x)),
                x => new TypeMapping<DisplayableGraphData, IContourGraph>(
                    x,
                    _ => _ is ContourGraphData && ((ContourGraphData)_).CurvesData.Count > 0,
                    y => CreateContourGraph((ContourGraphData)x)),
                x => new TypeMapping<DisplayableGraphData, IHelpGraph>(
                    x,
                    _ => _ is HelpGraphData,
                    y => ToDisplayableGraph<HelpGraph>(x)),
                x => new TypeMapping<DisplayableGraphData, NcGraph>(
                    x,
                    _ => _ is NCGraphData,
                    y => CreateNcGraph(x)),
                x => new TypeMapping<DisplayableGraphData, WheelGraph>(
                    x,
                    _ => _ is WheelGraphData,
                    y => ToDisplayableGraph<WheelGraph>(x)),
                x => new TypeMapping<DisplayableGraphData, WorkpieceGraph>(
                    x,
                    _ => _ is WorkpieceGraphData,
                    y => ToDisplayableGraph<WorkpieceGraph>(x)),
                x => new TypeMapping<DisplayableGraphData, ITempHelpGraph>(
                    x,
                    _ => _ is TempHelpGraphData,
                    y => ToDisplayableGraph<TempHelpGraph>(x)),
                x => new TypeMapping<DisplayableGraphData, IDimensionGraph>(
                    x,
                    _ => _ is DimensionGraphData,
                    y => dimensionGraphMapper.ToDimensionGraphData((DimensionGraphData) x)),
                x => new TypeMapping<DisplayableGraphData, ScalableCurveCollectionGraph>(
                    x,
                    _ => _ is ScalableCurveCollectionGraphData,
                    y => ToDisplayableGraph<ScalableCurveCollectionGraph>(x)),
                x => new TypeMapping<DisplayableGraphData, DisplayableGraph>(
                    x,
                    _ => true,
                    y => ToDisplayableGraph<DisplayableGraph>(x))
            };
        }

        public DisplayableGraphData ToDisplayableGraphData(IDisplayableGraph displayableGraph)
        {
            // The displayable and curves are converted before the type is known, because most
            // branches share them. The dimension branch does its own conversion instead.
            var displayableShapeData = BasicObjectsMapper.ToDisplayableShapeData(displayableGraph.Displayable);
            var curvesData =
                displayableGraph.Curves.Select(BasicObjectsMapper.ToCurveData)
                    .ToList();

            if (displayableGraph is OriginGraph)
            {
                return new OriginGraphData(displayableShapeData, curvesData);
            }
            else if (displayableGraph is ContourGraph)
            {
                return new ContourGraphData(displayableShapeData, curvesData);
            }
            else if (displayableGraph is HelpGraph)
            {
                return new HelpGraphData(displayableShapeData, curvesData);
            }
            else if (displayableGraph is NcGraph)
            {
                return new NCGraphData(displayableShapeData, curvesData);
            }
            else if (displayableGraph is WheelGraph)
            {
                return new WheelGraphData(displayableShapeData, curvesData);
            }
            else if (displayableGraph is WorkpieceGraph)
            {
                return new WorkpieceGraphData(displayableShapeData, curvesData);
            }
            else if (displayableGraph is TempHelpGraph)
            {
                return new TempHelpGraphData(displayableShapeData, curvesData);
            }
            else if (displayableGraph is DimensionGraph)
            {
                return DimensionGraphMapper.ToDimensionGraphData((DimensionGraph)displayableGraph);
            }
            else if (displayableGraph is ScalableCurveCollectionGraph)
            {
                var scalableCurveCollectionGraph = (ScalableCurveCollectionGraph) displayableGraph;
                return new ScalableCurveCollectionGraphData(displayableShapeData, curvesData, scalableCurveCollectionGraph.Scale);
            }
            else
            {
                // In a debug build a FrameGraph is rejected with an exception. In a release build
                // it, like any unmatched graph, is saved as a plain DisplayableGraphData.
                if (!DebugReleaseStatusTools.IsDebug || !(displayableGraph is FrameGraph))
                {   
                    return new DisplayableGraphData(displayableShapeData, curvesData);
                }

                throw new ArgumentException($"FrameGraphs should not be saved!");
            }
        }

        public IDisplayableGraph ToDisplayableGraph(DisplayableGraphData displayableGraphData)
        {
            // Each factory is applied lazily, so creation stops at the first mapping whose CanMap
            // is true. The catch-all entry guarantees that First finds one.
            return DisplayableGraphMappings.Select(x => x(displayableGraphData)).First(x => x.CanMap()).Create();
        }

        private T ToDisplayableGraph<T>(DisplayableGraphData displayableGraphData) where T : IDisplayableGraph
        {
            var graphCharacteristics = BasicObjectsMapper.ToGraphCharacteristics(displayableGraphData);
            // This is resolved by reflection at runtime. T needs a public constructor that accepts
            // the displayable and the curve collection, or creation throws at load time instead of
            // failing to compile.
            return (T)Activator.CreateInstance(typeof(T), graphCharacteristics.Displayable, graphCharacteristics.Curves);
        }

        private ContourGraph CreateContourGraph(ContourGraphData displayableGraphData)
        {
            var graphCharacteristics = BasicObjectsMapper.ToGraphCharacteristics(displayableGraphData);
            // The mapping predicate only routes contour data with at least one curve data here. If
            // the first converted curve is not an IContourCurve, the cast throws.
            return new ContourGraph(graphCharacteristics.Displayable, (IContourCurve)graphCharacteristics.Curves.First());
        }

        private NcGraph CreateNcGraph(DisplayableGraphData displayableGraphData)
        {
            var graphCharacteristics = BasicObjectsMapper.ToGraphCharacteristics(displayableGraphData);
            // OfType keeps only numerical-control curves and silently drops any other curve in the
            // data.
            return new NcGraph(graphCharacteristics.Displayable, graphCharacteristics.Curves.OfType<INumericalControlCurve>().ToList());
        }
    }
}
