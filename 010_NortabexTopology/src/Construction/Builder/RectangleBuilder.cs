/*
 * Draws an axis-aligned rectangle from a first corner, a width and a height, which are taken from
 * three parameters in order. Each pointer move sets the value of the current step and redraws, and
 * each click moves on to the next step until all values are valid. Width grows toward +X from the
 * corner and height grows toward -Y.
 */
namespace Nortabex.Topology.Construction.Builder
{
  using System;
  using System.Collections.Generic;
  using System.Linq;

  using Nortabex.Geometry.Common;
  using Nortabex.Geometry.Construction.Common;
  using Nortabex.Geometry.Core.Classes;
  using Nortabex.Geometry.Core.Classes.Curves;

  using Nortabex.Annotations;

  [ExcludedFromCodeAnalysis]
  [Repeatable]
  public class RectangleBuilder:
    KeyboardDrivenBuilder,
    IPreviewable
  {
    public RectangleBuilder(
      IObservableConstruction observableConstruction,
      IObservablePreview observablePreview,
      IParameterCollection parameters) : base(
        observableConstruction,
        parameters)
    {
      this.ObservablePreview = observablePreview;
      this.TopLeft = parameters.First();
      this.Width = parameters.ElementAt(1);
      this.Height = parameters.Last();
    }

    public IPoint PreviewPoint
    {
      get;
      set;
    }

    private IParameter TopLeft
    {
      get;
    }

    private IParameter Width
    {
      get;
    }

    private IParameter Height
    {
      get;
    }

    private IObservablePreview ObservablePreview
    {
      get;
    }
   
    public void Preview(IPoint point)
    {
      this.PreviewPoint = point;

      if(this.Parameters.Current == this.TopLeft)
      {
        this.TopLeft.Value = point;
      }
      else if(this.Parameters.Current == this.Width)
      {
        if(this.TopLeft.Value != null)
        {
          var tl = (IPoint)this.TopLeft.Value;

          // Pointing to the right of and below the corner gives a positive width and height;
          // corner (0,10) and point (4,7) give width 4 and height 3.
          this.Width.Value = point.X - tl.X;
          this.Height.Value = tl.Y - point.Y;
        }
      }
      else if(this.Parameters.Current == this.Height)
      {
        if(this.TopLeft.Value != null)
        {
          var tl = (IPoint)this.TopLeft.Value;
          this.Height.Value = tl.Y - point.Y;
        }
      }

      // Redraws after every move, whichever step is active.
      this.Build();
    }   

    public override void Update(IPoint point)
    {
      this.Preview(point);
      this.Parameters.SetCurrentToNext();

      if(this.Parameters.AreValid())
      {
        this.RaiseFinished(null);
      }
    }

    public override void Build()
    {
      if(this.TopLeft.Value != null)
      {
        var tl = (IPoint)this.TopLeft.Value;

        // A value not set yet falls back to the distance from the corner to the last preview
        // point.
        var width = this.Width.Value == null ?
          tl.X - this.PreviewPoint.X
          : (double)this.Width.Value;

        var height = this.Height.Value == null ?
          tl.Y - this.PreviewPoint.Y
          : (double)this.Height.Value;

        // A width or height of exactly 0 gives no preview, and the last one published is left.
        if(!height.Equals(0) && !width.Equals(0))
        {
          var bl = (IPoint)this.TopLeft.Value;
          var br = new Point(bl.X + width, bl.Y, 0);
          // Corner (0,10) with width 4 and height 3 gives (0,10), (4,10), (4,7) and (0,7).
          var tr = new Point(bl.X + width, bl.Y - height, 0);
          var tl2 = new Point(bl.X, bl.Y - height, 0);

          this.ObservablePreview.RaisePreviewAvailable(
            new List<ICurve>
            {
              new Line(bl, br),
              new Line(br, tr),
              new Line(tr, tl2),
              new Line(tl2, bl)
            }.ToList()
          );
        }
      }
    }
  }
}
