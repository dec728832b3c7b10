/*
 * Turns persisted displayable-graph data records into live graph objects. The constructor builds
 * an ordered list of factories, each wrapping the input in a type mapping that pairs a match test
 * with a creator. ToDisplayableGraph tries them in order and builds the graph from the first that
 * can map, so the order decides which graph a record becomes. Most creators take display settings
 * and curves from the basic-objects mapper and build the graph by reflection, while contour, NC
 * and dimension data take their own paths.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.BLACKCAMSolution.Persistence.Common.Data;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Visualization.DisplayableGraphs;
using Nortabex.Visualization.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.DataTransfer.Mappings
{
   public class DisplayableGraphDataToGraphMapper : IDisplayableGraphDataToGraphMapper
   {
      public DisplayableGraphDataToGraphMapper(IBasicObjectsMapper basicObjectsMapper, IDimensionGraphMapper dimensionGraphMapper)
      {
         BasicObjectsMapper = basicObjectsMapper;
         // Order matters here: a contour record with no curve data fails its test and falls
         // through to later entries, at worst the catch-all, which yields a plain
         // DisplayableGraph. The catch-all must stay last or it would shadow every entry after it.
         // The creators ignore their argument and use the captured record x.
         Mappings = new List<Func<DisplayableGraphData, ITypeMapping<IDisplayableGraph>>>
                           {
                              x => new TypeMapping<DisplayableGraphData, OriginGraph>(x,
                                                                                      y => y is OriginGraphData,
                                                                                      y => ToDisplayableGraph<OriginGraph>(x)),
                              x => new TypeMapping<DisplayableGraphData, IContourGraph>(x,
                                                                                        y => y is ContourGraphData s && s.CurvesData.Count > 0,
                                                                                        y => CreateContourGraph((ContourGraphData) x)),
                              x => new TypeMapping<DisplayableGraphData, IHelpGraph>(x,
                                                                                     y => y is HelpGraphData,
                                                                                     y => ToDisplayableGraph<HelpGraph>(x)),
                              x => new TypeMapping<DisplayableGraphData, NcGraph>(x, y => y is NCGraphData, y => CreateNcGraph(x)),
                              x => new TypeMapping<DisplayableGraphData, WheelGraph>(x, y => y is WheelGraphData,
                                            y => ToDisplayableGraph<WheelGraph>(x)),
                              x => new TypeMapping<DisplayableGraphData, WorkpieceGraph>(x, y => y is WorkpieceGraphData,
                                            y => ToDisplayableGraph<WorkpieceGraph>(x)),
                              x => new TypeMapping<DisplayableGraphData, DresserGraph>(x, y => y is DresserGraphData,
                                            y => ToDisplayableGraph<DresserGraph>(x)),
                              x => new TypeMapping<DisplayableGraphData, ITempHelpGraph>(x, y => y is TempHelpGraphData,
                                            y => ToDisplayableGraph<TempHelpGraph>(x)),
                              x => new TypeMapping<DisplayableGraphData, IDimensionGraph>(x, y => y is DimensionGraphData,
                                            y => dimensionGraphMapper.ToDimensionGraph((DimensionGraphData) x)),
                              x => new TypeMapping<DisplayableGraphData, ScalableCurveCollectionGraph>(x,
                                                                                                       y => y is ScalableCurveCollectionGraphData,
                                             y => ToDisplayableGraph<ScalableCurveCollectionGraph>(x)),
                              x => new TypeMapping<DisplayableGraphData, RoughingFaceGraph>(x, y => y is RoughingFaceGraphData,
                                            y => ToDisplayableGraph<RoughingFaceGraph>(x)),
                              x => new TypeMapping<DisplayableGraphData, DresserInactiveGraph>(x, y => y is DresserInactiveGraphData,
                                            y => ToDisplayableGraph<DresserInactiveGraph>(x)),
                              x => new TypeMapping<DisplayableGraphData, TcpMarkerGraph>(x, y => y is TcpMarkerGraphData,
                                            y => ToDisplayableGraph<TcpMarkerGraph>(x)),
                              x => new TypeMapping<DisplayableGraphData, DisplayableGraph>(x, y => true,
                                            y => ToDisplayableGraph<DisplayableGraph>(x)),
                           };
      }

      /// <summary>
      /// Splits a data record into its display settings and curves; every creator below depends on
      /// it.
      /// </summary>
      private IBasicObjectsMapper BasicObjectsMapper { get; }

      /// <summary>
      /// Holds factories rather than mappings, so each call builds mappings bound to the record
      /// being converted.
      /// </summary>
      private List<Func<DisplayableGraphData, ITypeMapping<IDisplayableGraph>>> Mappings { get; }

      public IDisplayableGraph ToDisplayableGraph(DisplayableGraphData displayableGraphData)
      {
         // Select is lazy, so mappings are built only up to the first whose CanMap returns true,
         // and later factories are not invoked. First throws InvalidOperationException if none
         // matches.
         return Mappings.Select(x => x(displayableGraphData)).First(x => x.CanMap()).Create();
      }

      private T ToDisplayableGraph<T>(DisplayableGraphData displayableGraphData) where T : IDisplayableGraph
      {
         var characteristics = BasicObjectsMapper.ToGraphCharacteristics(displayableGraphData);
         // T must have a public constructor taking the display and curves in that order with
         // compatible types. Otherwise Activator throws at runtime, which the generic constraint
         // does not catch at compile time.
         return (T) Activator.CreateInstance(typeof(T), new object[] { characteristics.display, characteristics.curves });
      }

      private ContourGraph CreateContourGraph(ContourGraphData displayableGraphData)
      {
         var characteristics = BasicObjectsMapper.ToGraphCharacteristics(displayableGraphData);
         // The table routes here only when CurvesData has entries. Only the first resulting curve
         // is kept, and the cast throws if that curve is not an IContourCurve.
         return new ContourGraph(characteristics.display, (IContourCurve) characteristics.curves.First());
      }

      private NcGraph CreateNcGraph(DisplayableGraphData displayableGraphData)
      {
         var characteristics = BasicObjectsMapper.ToGraphCharacteristics(displayableGraphData);
         // OfType silently drops curves that are not numerical-control curves, so the NC graph may
         // receive an empty list.
         return new NcGraph(characteristics.display, characteristics.curves.OfType<INumericalControlCurve>().ToList());
      }
   }
}
