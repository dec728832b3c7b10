/*
 * Exposes an IDiagram and its IDiagramContext through ISelectable. Most queries are passed
 * straight to the diagram. GetMarkedCurve also clears the context's selection as a side effect.
 * GetTransformableGraphs keeps only contour, contour-label, dimension, help and
 * scalable-curve-collection graphs.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Topology.Construction;
using Nortabex.Visualization.Common;

namespace Nortabex.Topology.Visualization
{
  public class SelectableDiagram : ISelectable
  {
    public SelectableDiagram(IDiagram diagram, IDiagramContext context)
    {
      Diagram = diagram;
      Context = context;
    }

    #region Private Properties

    private IDiagram Diagram { get; }

    private IDiagramContext Context { get; }

    #endregion Private Properties

    #region Public Methods

    public IEnumerable<IDisplayableGraph> GetSelected()
    { return Diagram.GetSelectedContourAndHelpGraphs(); }

    public IEnumerable<ICurve> GetCurves<T>() where T : IDisplayableGraph
    { return Diagram.GetCurves<T>(); }

    public T GetMarkedCurve<T>() where T : class, ICurve
    {
      // The marked graphs are copied into a list before the selection is cleared, so the result
      // reflects the marks as they were before clearing.
      var markedGraphs = Diagram.GetMarkedGraphs<IDisplayableGraph>().ToList();

      Context.ClearSelected();

      // Takes the first element of the first marked graph. It returns null when nothing is marked,
      // when that graph is empty or when the element is not a T.
      return markedGraphs.FirstOrDefault()?.FirstOrDefault() as T;
    }

    /// <summary>
    /// Unlike GetMarkedCurve, this leaves the context's selection untouched and returns the graph
    /// itself.
    /// </summary>
    public IDisplayableGraph GetMarkedDisplayableGraph()
    { return Diagram.GetMarkedGraphs<IDisplayableGraph>().FirstOrDefault(); }

    public IEnumerable<T> GetGraphs<T>() where T : IDisplayableGraph
    { return Diagram.GetGraphs<T>(); }

    /// <summary>
    /// The filter runs at once through ToList, so callers get a fixed snapshot.
    /// </summary>
    public IEnumerable<IDisplayableGraph> GetTransformableGraphs()
    { return Diagram.GetGraphs<IDisplayableGraph>().Where(x => x is IContourGraph || x is IContourLabelGraph || x is IDimensionGraph || x is IHelpGraph || x is IScalableCurveCollectionGraph).ToList(); }

    #endregion Public Methods
  }
}
