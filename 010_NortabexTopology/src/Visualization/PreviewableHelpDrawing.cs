/*
 * Shows temporary help curves in a diagram context and refreshes the 3D view. Display first
 * removes the graphs it showed before and then merges all given curves into one temporary help
 * graph. It shows that graph with false as the second argument of Context.Display and finally
 * updates the view.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.EnumerableExtensions;
using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;

namespace Nortabex.Topology.Visualization
{
  public class PreviewableHelpDrawing: IPreviewableHelpDrawing
  {
    public PreviewableHelpDrawing(IDiagramContext context, IV3DView view, ITempGraphFactory tempGraphFactory, IGraphColorSelector graphColorSelector)
    {
      Context = context;
      View = view;
      TempGraphFactory = tempGraphFactory;
      GraphColorSelector = graphColorSelector;
    }

    #region Public Methods

    public void Display(IEnumerable<ICurve> curves)
    {
      // On the first call Graph is still null, so this removes nothing.
      Remove();

      // Curves must not be null. They are copied into a list, and one graph is built for the whole
      // set rather than one per curve.
      Graph = new List<IDisplayableGraph> { TempGraphFactory.CreateTempHelpGraph(curves.ToList()) };

      Graph.ForEach(x => Context.Display(x, false));
      Update();
    }

    /// <summary>
    /// Graph keeps its entries after removal, so the next Display or Remove passes the same
    /// displayables to Context.Remove again.
    /// </summary>
    public void Remove()
    { Graph?.ForEach(x => Context.Remove(x.Displayable)); }

    public void Update()
    { View.Update(); }

    #endregion Public Methods

    #region Private Properties

    private IV3DView View { get; }

    private ITempGraphFactory TempGraphFactory { get; }

    private IGraphColorSelector GraphColorSelector { get; }

    private List<IDisplayableGraph> Graph { get; set; }

    private IDiagramContext Context { get; }

    #endregion Private Properties
  }
}
