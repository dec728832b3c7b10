/*
 * Applies per-type display attributes to a graph's displayable. The body color and deviation come
 * from the selectors, keyed by the graph's runtime type, while the highlight and selection colors
 * are shared by all graphs.
 */
using Nortabex.Geometry.Visualization;
using Nortabex.Visualization.Common;

namespace Nortabex.Visualization
{
    public class GraphRepresentationService : IGraphRepresentationService
    {
        public GraphRepresentationService
        (
            IGraphColorSelector graphColorSelector
            , IGraphDeviationSelector graphDeviationSelector
        )
        {
            GraphColorSelector = graphColorSelector;
            GraphDeviationSelector = graphDeviationSelector;
        }

        private IGraphColorSelector GraphColorSelector { get; }
        private IGraphDeviationSelector GraphDeviationSelector { get; }

        /// <summary>
        /// Colors are set before the deviation lookup, so a type missing only from the deviation
        /// table keeps the applied colors when the exception is thrown.
        /// </summary>
        public void SetRepresentationAttributes(IDisplayableGraph graph)
        {
            graph.Displayable.SetAisShapeColor(GraphColorSelector.Select(graph.GetType()));
            graph.Displayable.SetHighlightColor(GraphColorSelector.HighlightColor);
            graph.Displayable.SetSelectionColor(GraphColorSelector.SelectionColor);
            graph.Displayable.SetOwnDeviationCoefficient(GraphDeviationSelector.Select(graph.GetType()));
        }
    }
}
