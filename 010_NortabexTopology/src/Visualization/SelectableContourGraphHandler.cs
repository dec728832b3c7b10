/*
 * Adds capturing-only temporary graphs to the contour handler. Here non-curve objects are skipped
 * through OfType instead of being cast, so they cause no exception. DisplayGraphs shows every
 * graph in order through the ObservableDiagram instance.
 */
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.EnumerableExtensions;
using Nortabex.Visualization.Common;

namespace Nortabex.Topology.Visualization
{
  public class SelectableContourGraphHandler : ContourGraphHandler
  {
    public SelectableContourGraphHandler(ObservableDiagram observableDiagram, IDiagramGraphFactory diagramGraphFactory,
                                         IContourGraphFactory contourGraphFactory, IGraphColorSelector graphColorSelector)
      : base(observableDiagram, diagramGraphFactory, contourGraphFactory, graphColorSelector)
    { }

    #region Protected Methods

    protected override void DisplayGraphs()
    {
      // With null Graphs, nothing is displayed.
      if (Graphs != null)
      {
        Graphs.ForEach(x =>
        {
          ObservableDiagram.Instance?.Display(x);
        });

        // The last graph is displayed a second time after the loop, if the Graphs list is not
        // empty.
        if (Graphs.Any())
          ObservableDiagram.Instance?.Display(Graphs.Last());
      }
    }

    protected override void CreateTempGraphs()
    {
      // When Objects is null, the existing graphs are kept. Otherwise the true argument selects
      // capturing-only graphs.
      if (Objects != null)
        SetGraphs(CreateTempGraphs(Objects.OfType<ICurve>().ToList(), true));
    }

    #endregion Protected Methods
  }
}
