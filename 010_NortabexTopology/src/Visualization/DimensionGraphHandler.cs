/*
 * Builds and shows a single dimension graph. Both CreateGraphs and CreateTempGraphs go through
 * CreateDimensionGraphs, so permanent and temporary graphs are built the same way. DisplayGraphs
 * shows each graph through the shared ObservableDiagram instance and does nothing when there is no
 * instance or no graphs.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Construction.Common;
using Nortabex.BLACKCAMSolution.Core;
using Nortabex.Dimensioning;
using Nortabex.EnumerableExtensions;
using Nortabex.Localization;
using Nortabex.Visualization.Common;

namespace Nortabex.Topology.Visualization
{
  public class DimensionGraphHandler : CurveGraphHandler, IDimensionGraphHandler
  {
    public DimensionGraphHandler(IDiagramGraphFactory diagramGraphFactory, ObservableDiagram observableDiagram, IGraphColorSelector graphColorSelector)
      : base(diagramGraphFactory, observableDiagram, graphColorSelector)
    { }

    #region Protected Methods

    protected override void DisplayGraphs()
    {
      Graphs?.ForEach(x =>
      {
        ObservableDiagram.Instance?.Display(x);
      });
    }


    #endregion Protected Methods

    #region Protected Methods

    protected override void CreateGraphs()
    { CreateDimensionGraphs(); }


    protected override void CreateTempGraphs()
    { CreateDimensionGraphs(); }


    #endregion Protected Methods

    #region Private Methods

    private void CreateDimensionGraphs()
    {
        // Acts only when Objects is itself a Dimension; in any other case, null included, the
        // current graphs are left unchanged.
        if (Objects is Dimension x)
        {
            var graphs = (new List<IDisplayableGraph>());
            // The first argument is the dimension's scale. The second is (1 / zoom) * Scale; when
            // no diagram instance exists, the null-conditional chain gives null and ?? falls back
            // to Scale alone.
            graphs.Add(DiagramGraphFactory.CreateDimensionGraph(
                                             x.Scale,
              1 / ObservableDiagram.Instance?.Perspective.Zoom * x.Scale ?? x.Scale,
              x
                                            ));

            // Replaces the graphs with this one-element list.
            SetGraphs(graphs);
        }
    }


    #endregion Private Methods
  }
}
