/*
 * Builds help graphs from the handler's curve objects through an injected help factory. Permanent
 * graphs come from CreateHelp, and temporary ones are neither selectable nor capturing. Both paths
 * cast every object to ICurve, and both pass null to SetGraphs when Objects is null. DisplayGraphs
 * shows each graph through the ObservableDiagram instance when one exists.
 */
using System.Linq;
using Nortabex.EnumerableExtensions;
using Nortabex.Geometry.Common;
using Nortabex.Localization;
using Nortabex.Visualization.Common;

namespace Nortabex.Topology.Visualization
{
  public class HelpGraphHandler : CurveGraphHandler
  {
    public HelpGraphHandler(IDiagramGraphFactory diagramGraphFactory, IHelpGraphFactory helpGraphFactory, ObservableDiagram observableDiagram, IGraphColorSelector graphColorSelector)
      : base(diagramGraphFactory, observableDiagram, graphColorSelector)
    { HelpGraphFactory = helpGraphFactory; }

    #region Protected Methods

    protected override void DisplayGraphs()
    {
      Graphs?.ForEach(x =>
      {
        ObservableDiagram.Instance?.Display(x);
      });
    }

    protected override void CreateGraphs()
    { SetGraphs(Objects?.Select(x => HelpGraphFactory.CreateHelp((ICurve)x)).ToList()); }


    protected override void CreateTempGraphs()
    { SetGraphs(Objects?.Select(x => HelpGraphFactory.CreateHelpNotSelectableNotCapturing((ICurve)x)).ToList()); }


    #endregion Protected Methods

    #region Private Properties

    private IHelpGraphFactory HelpGraphFactory { get; }

    #endregion Private Properties
  }
}
