/*
 * Creates the X and Y principal axes as infinite lines through the origin, publishes them as a
 * preview and finishes at once, without user input.
 */
namespace Nortabex.Topology.Construction.Builder
{
  using Nortabex.Geometry.Common;
  using Nortabex.Geometry.Construction.Common;
  using Nortabex.Geometry.Core.Classes;
  using Nortabex.Geometry.Core.Classes.Curves;
  using Nortabex.Geometry.Tools;

  using System.Collections.Generic;

  public sealed class PrincipalAxisBuilder: 
    GraphBuilder
  {
    public PrincipalAxisBuilder(
      IObservableConstruction observableConstruction,
      IObservablePreview observablePreview
      ) : base(
        observableConstruction
        )
    {
      this.ObservablePreview = observablePreview;
    }

    private IObservablePreview ObservablePreview
    {
      get;
    }

    public override void Build()
    {
      var curves = new List<ICurve>
      {
        LineConstructionTools.CreateInfiniteLine(new Line(new Point(-1, 0, 0), new Point(1, 0, 0))),
        LineConstructionTools.CreateInfiniteLine(new Line(new Point(0, -1, 0), new Point(0, 1, 0)))
      };

      this.ObservablePreview.RaisePreviewAvailable(curves);

      // Finishes right after publishing, so Update is never needed and does nothing.
      this.RaiseFinished(null);
    }

    public override void Update(
      IPoint point
      )
    {
    }
  }
}
