/*
 * Rotates the transformable graphs about the origin, asking the user only for the end angle. The
 * constructor fills in the selection, the origin as center and 0 as start angle, then skips those
 * three steps.
 */
namespace Nortabex.Topology.Construction.Builder
{
  using Nortabex.Geometry.Common;
  using Nortabex.Geometry.Construction.Common;
  using Nortabex.Geometry.Core.Classes;

  public class RotateOriginBuilder:
    RotationBuilder
  {
    public RotateOriginBuilder(
      ISelectable diagramGraphSelector,
      IObservableConstruction observableConstruction,
      IObservablePreview observablePreview,
      IObservableConstructionHelp observableConstructionHelp,
      IParameterCollection parameters
      ) : base(
        observableConstruction,
        observablePreview,
        observableConstructionHelp,
        parameters
        )
    {
      this.Selected.Value = diagramGraphSelector.GetTransformableGraphs();
      this.Center.Value = new Point(0, 0, 0);
      this.StartAngle.Value = 0.0;

      // Three steps are skipped because the constructor sets three parameter values, so the end
      // angle is current next.
      this.Parameters.SetCurrentToNext();
      this.Parameters.SetCurrentToNext();
      this.Parameters.SetCurrentToNext();
    }

    /// <summary>
    /// Empty, so undo does not go back to the preset steps.
    /// </summary>
    public override void Revert()
    {
    }

    protected override double GetAngle()
    {
      // The angle applied is the end angle with its sign reversed, since the start angle is 0.
      return -(double)this.EndAngle.Value;
    }
  }
}
