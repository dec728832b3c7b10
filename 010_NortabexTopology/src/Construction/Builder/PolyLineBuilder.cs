/*
 * Draws a chain of straight segments clicked or typed point by point. The last entry in the point
 * list is a placeholder that follows the mouse, so the preview shows the segment being drawn.
 * Committing a point adds a new origin placeholder behind it, and reverting or finishing removes
 * the placeholder before building. Each Build publishes one line per pair of neighbouring points,
 * and a help line marks the segment under the cursor.
 */
namespace Nortabex.Topology.Construction.Builder
{
  using System;
  using System.Linq;
  using System.Collections.Generic;

  using Nortabex.Annotations;
  using Nortabex.Geometry.Common;
  using Nortabex.Geometry.Construction.Common;
  using Nortabex.Geometry.Core.Classes;
  using Nortabex.Geometry.Core.Classes.Curves;
  using Nortabex.Topology.Construction.Input;
  using Nortabex.Topology.Construction.Tools;

  using Precision = global::Precision.Precision;
  
  [Repeatable]
  public class PolyLineBuilder:
    KeyboardDrivenBuilder,
    IPreviewable,
    IConfirmable
  {
    public PolyLineBuilder(
      IObservableConstruction observableConstruction,
      IObservablePreview observablePreview,
      IObservableConstructionHelp observableConstructionHelp,
      IParameterCollection parameters
      ) : base(
        observableConstruction, 
        new PointListParameters(parameters)
      )
    {
      this.ObservablePreview = observablePreview;
      this.ObservableConstructionHelp = observableConstructionHelp;
      this.Points = (PointListParameters)this.Parameters;
    }

    private IObservablePreview ObservablePreview
    {
      get;
    }

    private IPoint MouseLocation
    {
      get;
      set;
    }

    private PointListParameters Points
    {
      get;
    }

    private IObservableConstructionHelp ObservableConstructionHelp
    {
      get;
    }

    public void Preview(IPoint point)
    {
      this.MouseLocation = point;
      // Moves the placeholder, not a committed point.
      this.Points.UpdateLast(point);
      this.RaiseHelpPreviewAvailable();
    }

    public override void Update(IPoint point)
    {
      this.Preview(point);
      this.Build();
      // The placeholder point is committed and a fresh one is appended for the next segment.
      this.Points.Add(new Point(0, 0, 0));
    }

    public override void Update(String input)
    {
      // Typed coordinates are scaled by the current factor; input that does not parse gives null
      // and is ignored.
      var point = PointConstructionTools.CreatePointFromString(
        ScalingFactorSingleton.Instance.Current,
        input
      );

      if(point != null)
      {
        this.Points.UpdateLast(point);
        this.Build();
        this.Points.Add(new Point(0, 0, 0));

        if(this.MouseLocation != null)
        {
          // The new placeholder is still at the origin, so it is moved back to the last mouse
          // position.
          this.Preview(this.MouseLocation);
        }
      }
    }

    public override void Revert()
    {
      // The first removal drops the placeholder and the second the last committed point, before a
      // new placeholder is added.
      this.Points.RemoveLast();
      this.Points.RemoveLast();
      this.Build();
      this.Points.Add(new Point(0, 0, 0));

      if(this.MouseLocation != null)
      {
        this.Preview(this.MouseLocation);
      }
    }

    [ExcludedFromCodeAnalysis]
    public override void Build()
    {
      if(this.Points.Collection.Count > 1)
      {
        var curves = new List<ICurve>();
        
        for(var j = 0; j < this.Points.Collection.Count - 1; j++)
        {
          var p1 = this.Points.Collection.ElementAt(j);
          var p2 = this.Points.Collection.ElementAt(j + 1);

          // Points closer than 1E-10 give no segment, so a double click adds no zero-length line.
          if(!p1.IsEqual(p2, 1E-10))
          {
            curves.Add(new Line(p1, p2));
          }
        }

        this.ObservablePreview.RaisePreviewAvailable(curves);
      }
      else
      {
        // A single point gives no segment, and the preview is cleared.
        this.ObservablePreview.RaisePreviewCleared();
      }
    }

    public void Confirm()
    {
      this.RaiseFinished(null);
    }

    public override void RaiseFinished(IEnumerable<Object> toRemove = null)
    {
      // The placeholder is removed so the finished polyline ends at the last committed point.
      this.Points.RemoveLast();
      this.Build();
      base.RaiseFinished(toRemove);
    }

    private void RaiseHelpPreviewAvailable()
    {
      // Needs at least two points; the help line joins the last committed point to the
      // placeholder.
      if(this.Points.Collection.Count - 2 > -1)
      {
        var p1 = this.Points.Collection.ElementAt(this.Points.Collection.Count - 2);
        var p2 = this.Points.Collection.ElementAt(this.Points.Collection.Count - 1);

        // Nothing is raised when the two points coincide within Precision.Confusion, and the
        // previous help line is not cleared either.
        if(!p1.IsEqual(p2, Precision.Confusion()))
        {
          this.ObservableConstructionHelp.RaiseConstructionHelpAvailable(new Line(p1, p2));
        }
      }
      else
      {
        this.ObservableConstructionHelp.RaiseConstructionHelpCleared();
      }
    }
  }
}
