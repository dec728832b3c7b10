using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;

namespace Nortabex.Topology.Construction
{
    /// <summary>
    /// Interface for all potentital Selectable Graph elements
    /// </summary>
    public interface ISelectable
    {
        /// <summary>
        /// Gets the selected <see cref="IDisplayableGraph"/>s from the visualization.
        /// The will act as the base graph.
        /// </summary>
        /// <returns>A collection of <see cref="IDisplayableGraph"/>s in the visualization.</returns>
        IEnumerable<IDisplayableGraph> GetSelected();

        /// <summary>
        /// Gets the <see cref="ICurve"/>s of the base graph.
        /// </summary>
        /// <typeparam name="T">The <see cref="IDisplayableGraph"/> type</typeparam>
        /// <returns>The base graph.</returns>
        IEnumerable<ICurve> GetCurves<T>() where T : IDisplayableGraph;

        /// <summary>
        /// Provides the marked curve, if the curve is found.
        /// Any curve found will not work as the base graph.
        /// </summary>
        /// <typeparam name="T">The type of the curve</typeparam>
        /// <returns>The curve of type <typeparamref name="T"/>.</returns>
        T GetMarkedCurve<T>() where T : class, ICurve;

        /// <summary>
        /// Provides the marked displayable graph, if the graph is found.
        /// Any graph found will not work as the base graph.
        /// </summary>
        /// <returns>The <see cref="IDisplayableGraph"/>.</returns>
        IDisplayableGraph GetMarkedDisplayableGraph();

        /// <summary>
        /// Gets a collection of graphs by type of graph.
        /// </summary>
        /// <typeparam name="T">The <see cref="IDisplayableGraph"/> type</typeparam>
        /// <returns>The graphs of type <typeparamref name="T"/>.</returns>
        IEnumerable<T> GetGraphs<T>() where T : IDisplayableGraph;

        /// <summary>
        /// Returns all the graphs
        /// </summary>
        /// <returns>a collection of transformable graphs</returns>
        IEnumerable<IDisplayableGraph> GetTransformableGraphs();
    }
}
