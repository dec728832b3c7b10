/*
 * Base classes for interactive construction builders. GraphBuilder holds the parameter collection
 * and passes revert, abort and finish events on to the observable construction. HelpLineBuilder
 * turns a pointer position into a single coordinate parameter and previews an infinite line from
 * it. Its Update previews and then calls RaiseFinished at once, so one point input completes a
 * help line.
 */
using System;
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Construction.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Tools;
using Nortabex.Topology.Construction.Input;
using Nortabex.Visualization.Common;
using System.Linq;
using Point = Nortabex.Geometry.Core.Classes.Point;

namespace Nortabex.Topology.Construction.Builder {
  public abstract class GraphBuilder : IGraphBuilder {
    /// <summary>
    /// Chains to the main constructor with an empty parameter collection, so Parameters is set even
    /// for builders that take no input.
    /// </summary>
    protected GraphBuilder(IObservableConstruction observableConstruction) : this(observableConstruction,
                                  new ParameterCollection(Array.Empty<IParameter>())) {
    }

    protected GraphBuilder(IObservableConstruction observableConstruction, IParameterCollection parameters) {
      Parameters = parameters;
      ObservableConstruction = observableConstruction;
    }

    public IParameterCollection Parameters { get; }
    public IObservableConstruction ObservableConstruction { get; }
    public abstract void Build();
    public abstract void Update(IPoint point);

    /// <summary>
    /// Steps back one input: later parameters are cleared, the previous one becomes current and its
    /// value is nulled so it must be entered again. The null goes to whichever parameter is current
    /// after stepping back, so the order of these calls matters.
    /// </summary>
    public virtual void Revert() {
      Parameters.ClearRemaining();
      Parameters.SetCurrentToPrevious();
      Parameters.Current.Value = null;
      ObservableConstruction.RaiseReverted();
    }

    public virtual void RaiseAborted() {
      ObservableConstruction.RaiseAborted();
    }

    public virtual void RaiseFinished(IEnumerable<object> toRemove = null) {
      ObservableConstruction.RaiseFinished(toRemove);
    }
  }

  public abstract class HelpLineBuilder : KeyboardDrivenBuilder, IPreviewable {
    private IObservablePreview ObservablePreview { get; }
    protected IParameter Coordinate { get; }

    protected HelpLineBuilder(IObservableConstruction observableConstruction,
                            IObservablePreview observablePreview, IParameterCollection parameters) : base(observableConstruction, parameters) {
      ObservablePreview = observablePreview;
      // The first parameter holds the coordinate that subclasses write in UpdateParameters and
      // read in Build.
      Coordinate = parameters.ElementAt(0);
    }

    public void Preview(IPoint point) {
      UpdateParameters(point);

      Build();
    }

    public override void Update(IPoint point) {
      Preview(point);
      RaiseFinished();
    }

    /// <summary>
    /// Points equal within 1E-10 give no direction, so no preview is raised for them.
    /// </summary>
    protected void CreateInfiniteLine(IPoint start, IPoint end) {
      if (!start.IsEqual(end, 1E-10)) {
        ObservablePreview.RaisePreviewAvailable(LineConstructionTools.CreateInfiniteLine(start, end));
      }
    }

    protected abstract void UpdateParameters(IPoint point);
  }

  [Repeatable]
  public class HorizontalHelpLineBuilder : HelpLineBuilder {
    public HorizontalHelpLineBuilder(IObservableConstruction observableConstruction,
                                  IObservablePreview observablePreview, IParameterCollection parameters) : base(observableConstruction, observablePreview, parameters) {
    }

    public override void Build() {
      // The two points are 2 apart and share the stored Y, so the line is always horizontal and
      // never suppressed. For Y = 5 it runs through (-1, 5, 0) and (1, 5, 0).
      var y = (double)Coordinate.Value;
      var start = new Point(-1, y, 0);
      var end = new Point(1, y, 0);
      CreateInfiniteLine(start, end);
    }

    protected override void UpdateParameters(IPoint point) {
      // Only Y is kept, because the pointer's X does not affect a horizontal line.
      Coordinate.Value = point.Y;
    }
  }
}
