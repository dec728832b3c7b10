/*
 * Converts dimension graphs between their stored data form and live objects for four kinds:
 * diameter, length, angle and radius. The constructor fills two ordered lists, one per direction.
 * Each list holds functions that wrap an input in a TypeMapping carrying a type test and a build
 * step. Each public conversion wraps its input with those functions in list order, takes the first
 * mapping that reports it can map, and builds the result. Loading rebuilds points from stored
 * strings and curves from curve data through the basic objects mapper, and saving goes back
 * through the same mapper.
 */
using System;
using System.Linq;
using Nortabex.Dimensioning;
using Nortabex.Dimensioning.Common;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.EvdaRix.Persistence.Common.Data;
using Nortabex.Geometry.Visualization;
using Nortabex.Visualization.Common;
using System.Collections.Generic;

namespace Nortabex.Persistence.DataTransfer.Mappings
{
    public class DimensionGraphMapper : IDimensionGraphMapper
    {
        /// <summary>
        /// The three dimension factories are captured only by the load lambdas and are not stored
        /// as members.
        /// </summary>
        public DimensionGraphMapper(IBasicObjectsMapper basicObjectsMapper, ITempGraphsFactory tempGraphsFactory, LengthDimensionFactory lengthDimensionFactory, AngleDimensionFactory angleDimensionFactory, RadiusDimensionFactory radiusDimensionFactory)
        {
            BasicObjectsMapper = basicObjectsMapper;
            TempGraphsFactory = tempGraphsFactory;
            // Load direction. The diameter entry sits before the length entry, so
            // DiameterDimensionData is built as a diameter even if it would also pass the later
            // LengthDimensionData test. Moving it down would change which builder runs for such
            // data.
            DimensionGraphMappings = new List<Func<DimensionGraphData, ITypeMapping<IDimensionGraph>>>
            {
                x => new TypeMapping<DimensionGraphData, IDimensionGraph>(x, y => y.DimensionData is DiameterDimensionData, dimensionGraphData =>
                {
                    // Only the first item of the graph characteristics is used; it becomes the
                    // displayable part of the new DimensionGraph.
                    var graphCharacteristics = BasicObjectsMapper.ToGraphCharacteristics(dimensionGraphData);
                    var rd = (DiameterDimensionData)dimensionGraphData.DimensionData;
                    // A missing arc in stored diameter data is passed to the factory as null
                    // instead of being converted. Otherwise the converted curve is cast to Arc.
                    LengthDimension ld = lengthDimensionFactory.BuildDiameter(rd.Orientation, rd.DecimalPlaces, rd.Scale, rd.Prefix, BasicObjectsMapper.ToPoint(rd.Start), BasicObjectsMapper.ToPoint(rd.End), BasicObjectsMapper.ToPoint(rd.TextPosition), rd.Arc == null ? null : (Arc)BasicObjectsMapper.ToCurve(rd.Arc));
                    // Each loaded dimension gets a temporary help graph built from its Selectable,
                    // with normal selection mode and false as the last argument. All four load
                    // branches do this the same way.
                    IDisplayableGraph helpGraph = TempGraphsFactory.CreateTempHelpGraph(ld.Selectable, SelectionMode.Normal, false);
                    return new DimensionGraph(graphCharacteristics.Item1, ld, helpGraph);
                }),
                x => new TypeMapping<DimensionGraphData, IDimensionGraph>(x, y => y.DimensionData is LengthDimensionData, dimensionGraphData =>
                {
                    var graphCharacteristics = BasicObjectsMapper.ToGraphCharacteristics(dimensionGraphData);
                    var rd = (LengthDimensionData)dimensionGraphData.DimensionData;
                    LengthDimension ld = lengthDimensionFactory.BuildAbsoluteLength(rd.Orientation, rd.DecimalPlaces, rd.Scale, rd.Prefix, BasicObjectsMapper.ToPoint(rd.Start), BasicObjectsMapper.ToPoint(rd.End), BasicObjectsMapper.ToPoint(rd.TextPosition));
                    IDisplayableGraph helpGraph = TempGraphsFactory.CreateTempHelpGraph(ld.Selectable, SelectionMode.Normal, false);
                    return new DimensionGraph(graphCharacteristics.Item1, ld, helpGraph);
                }),
                x => new TypeMapping<DimensionGraphData, IDimensionGraph>(x, y => y.DimensionData is AngleDimensionData, dimensionGraphData =>
                {
                    var graphCharacteristics = BasicObjectsMapper.ToGraphCharacteristics(dimensionGraphData);
                    var rd = (AngleDimensionData)dimensionGraphData.DimensionData;
                    // Both stored lines are converted to curves and cast to Line, so a curve of
                    // any other type here throws InvalidCastException.
                    AngleDimension ld = angleDimensionFactory.Build(rd.Orientation, rd.DecimalPlaces, rd.Scale, BasicObjectsMapper.ToPoint(rd.TextPosition),
                        (Line)BasicObjectsMapper.ToCurve(rd.Line1), (Line)BasicObjectsMapper.ToCurve(rd.Line2));
                    IDisplayableGraph helpGraph = TempGraphsFactory.CreateTempHelpGraph(ld.Selectable, SelectionMode.Normal, false);
                    return new DimensionGraph(graphCharacteristics.Item1, ld, helpGraph);
                }),
                x => new TypeMapping<DimensionGraphData, IDimensionGraph>(x, y => y.DimensionData is RadiusDimensionData, dimensionGraphData =>
                {
                    var graphCharacteristics = BasicObjectsMapper.ToGraphCharacteristics(dimensionGraphData);
                    var rd = (RadiusDimensionData)dimensionGraphData.DimensionData;
                    // The radius builder takes no orientation, prefix or text position; only
                    // decimal places, scale, start point and arc are restored.
                    RadiusDimension ld = radiusDimensionFactory.Build(rd.DecimalPlaces, rd.Scale, BasicObjectsMapper.ToPoint(rd.Start), (Arc)BasicObjectsMapper.ToCurve(rd.Arc));
                    IDisplayableGraph helpGraph = TempGraphsFactory.CreateTempHelpGraph(ld.Selectable, SelectionMode.Normal, false);
                    return new DimensionGraph(graphCharacteristics.Item1, ld, helpGraph);
                })
            };

            // Save direction, tested against the runtime type of the graph's Curves. As on load,
            // the diameter test comes before the length test, so a diameter keeps its prefix and
            // optional arc.
            DimensionGraphDataMappings = new List<Func<IDimensionGraph, ITypeMapping<DimensionGraphData>>>
            {
                x => new TypeMapping<IDimensionGraph, DimensionGraphData>(x, y => y.Curves is DiameterDimension, dimensionGraph =>
                {
                    // Shape data for the displayable part is taken first and paired with the
                    // dimension-specific row data in the result.
                    var baseRowData = BasicObjectsMapper.ToDisplayableShapeData(dimensionGraph.Displayable);
                    var rd = (DiameterDimension)dimensionGraph.Curves;
                    // Points are stored as strings through the basic objects mapper, and ToPoint
                    // turns them back on load. A null arc is stored as null, which matches the
                    // null check on load.
                    var rowData = new DiameterDimensionData(rd.Orientation, rd.DecimalPlaces, rd.Scale, BasicObjectsMapper.ToString(rd.Start), BasicObjectsMapper.ToString(rd.End),
                        BasicObjectsMapper.ToString(rd.TextPosition), rd.Prefix, rd.Arc == null ? null : BasicObjectsMapper.ToCurveData(rd.Arc));
                    return new DimensionGraphData(baseRowData, rowData);
                }),
                x => new TypeMapping<IDimensionGraph, DimensionGraphData>(x, y => y.Curves is LengthDimension, dimensionGraph =>
                {
                    var baseRowData = BasicObjectsMapper.ToDisplayableShapeData(dimensionGraph.Displayable);
                    var rd = (LengthDimension)dimensionGraph.Curves;
                    var rowData = new LengthDimensionData(rd.Orientation, rd.DecimalPlaces, rd.Scale, BasicObjectsMapper.ToString(rd.Start), BasicObjectsMapper.ToString(rd.End),
                        BasicObjectsMapper.ToString(rd.TextPosition), rd.Prefix);
                    return new DimensionGraphData(baseRowData, rowData);
                }),
                x => new TypeMapping<IDimensionGraph, DimensionGraphData>(x, y => y.Curves is AngleDimension, dimensionGraph =>
                {
                    var baseRowData = BasicObjectsMapper.ToDisplayableShapeData(dimensionGraph.Displayable);
                    var rd = (AngleDimension)dimensionGraph.Curves;
                    var rowData = new AngleDimensionData(rd.Orientation, rd.DecimalPlaces, rd.Scale, BasicObjectsMapper.ToString(rd.TextPosition),
                        BasicObjectsMapper.ToCurveData(rd.Line1), BasicObjectsMapper.ToCurveData(rd.Line2));
                    return new DimensionGraphData(baseRowData, rowData);
                }),
                x => new TypeMapping<IDimensionGraph, DimensionGraphData>(x, y => y.Curves is RadiusDimension, dimensionGraph =>
                {
                    var baseRowData = BasicObjectsMapper.ToDisplayableShapeData(dimensionGraph.Displayable);
                    var rd = (RadiusDimension)dimensionGraph.Curves;
                    var rowData = new RadiusDimensionData(rd.DecimalPlaces, rd.Scale, BasicObjectsMapper.ToString(rd.Start), BasicObjectsMapper.ToCurveData(rd.Arc));
                    return new DimensionGraphData(baseRowData, rowData);
                })
            };
        }

        private IBasicObjectsMapper BasicObjectsMapper { get; }
        private ITempGraphsFactory TempGraphsFactory { get; }
        /// <summary>
        /// Save-direction mapping builders, tried in list order.
        /// </summary>
        private List<Func<IDimensionGraph, ITypeMapping<DimensionGraphData>>> DimensionGraphDataMappings { get; }
        /// <summary>
        /// Load-direction mapping builders, tried in list order.
        /// </summary>
        private List<Func<DimensionGraphData, ITypeMapping<IDimensionGraph>>> DimensionGraphMappings { get; }

        /// <summary>
        /// Select is lazy, so mappings are built only until the first one whose CanMap returns
        /// true. If none does, First throws InvalidOperationException. Despite its name, this
        /// overload reads stored data and returns a live IDimensionGraph.
        /// </summary>
        public IDimensionGraph ToDimensionGraphData(DimensionGraphData displayableGraphData) =>
            DimensionGraphMappings.Select(x => x(displayableGraphData)).First(x => x.CanMap()).Create();
        
        /// <summary>
        /// Writing counterpart. A graph whose Curves match none of the four dimension types leaves
        /// no mapping that can map, so First throws.
        /// </summary>
        public DimensionGraphData ToDimensionGraphData(IDimensionGraph dimensionGraph) =>
            DimensionGraphDataMappings.Select(x => x(dimensionGraph)).First(x => x.CanMap()).Create();
    }
}
