namespace Nortabex.Geometry.Visualization
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Construction;
    using Nortabex.Geometry.Common;
    using Nortabex.Visualization.Common;
    using EnumerableExtensions = EnumerableExtensions.EnumerableExtensions;

    /// <inheritdoc />
    /// <summary>
    ///     Creator class for a compound collection of IDisplayableGraphs
    /// </summary>
    public class CompoundFactory : ICompoundFactory
    {
        /// <summary>
        ///     Creates the compound from the specified list of graphs.
        /// </summary>
        /// <param name="graphs">The graphs.</param>
        /// <param name="selectionMode">The selection mode.</param>
        /// <returns>The created compound graph.</returns>
        public IDisplayableGraph CreateCompound(IReadOnlyList<IDisplayableGraph> graphs, SelectionMode selectionMode = SelectionMode.Count)
        {
            // The first graph supplies every display setting except the selection mode, so graphs
            // must be non-empty or First throws. Settings that differ on later graphs are ignored.
            var firstGraph = graphs.First();
            var firstDottedGraph = firstGraph.Displayable;

            var displayable = new DisplayableShape(
                firstDottedGraph.DisplayPriority,
                EnumerableExtensions.Flatten<ICurve>(graphs),
                firstDottedGraph.IsInfinite,
                firstDottedGraph.IsZoomPersistent,
                selectionMode,
                firstDottedGraph.IsDeletable,
                firstDottedGraph.IsCapturing,
                firstDottedGraph.IsRecordable,
                firstDottedGraph.Transparency);

            // The curves are flattened a second time into a list because DisplayableGraphFactory
            // takes its own curve collection next to the displayable.
            var curves = EnumerableExtensions.Flatten<ICurve>(graphs).ToList();

            return DisplayableGraphFactory.Create(firstGraph, displayable, curves);
        }
    }
}
