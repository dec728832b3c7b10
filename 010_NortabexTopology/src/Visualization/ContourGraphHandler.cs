/*
 * Turns the handler's objects into contour graphs through an injected contour factory, on top of
 * the shared curve-graph handling. CreateGraphs casts every object to ICurve, so a non-curve
 * object throws InvalidCastException. When Objects is null, the whole chain yields null and
 * SetGraphs receives null. Derived handlers use CreateTempGraphs to build either capturing-only
 * graphs or graphs that are neither selectable nor capturing.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;

namespace Nortabex.Topology.Visualization
{
  public abstract class ContourGraphHandler : CurveGraphHandler
  {
    protected ContourGraphHandler(ObservableDiagram observableDiagram,
                                  IDiagramGraphFactory diagramGraphFactory, IContourGraphFactory contourGraphFactory, IGraphColorSelector graphColorSelector)
      : base(diagramGraphFactory, observableDiagram, graphColorSelector)
    {
      ContourGraphFactory = contourGraphFactory;
    }

    #region Protected Methods

    protected override void CreateGraphs()
    { SetGraphs(Objects?.Select(x => ContourGraphFactory.CreateContour((ICurve)x)).ToList()); }

    /// <summary>
    /// With the default isCapturing false, the graphs are neither selectable nor capturing.
    /// </summary>
    protected IReadOnlyList<IDisplayableGraph> CreateTempGraphs(IReadOnlyList<ICurve> curves, bool isCapturing = false)
    {
      return isCapturing
               ? ContourGraphFactory.CreateContourCapturingOnly(curves)
               : ContourGraphFactory.CreateContourNotSelectableNotCapturing(curves);
    }

    #endregion Protected Methods

    #region Private Properties

    private IContourGraphFactory ContourGraphFactory { get; }

    #endregion Private Properties
  }
}
