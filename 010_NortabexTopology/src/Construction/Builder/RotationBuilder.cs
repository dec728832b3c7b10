/*
 * Adds an explicit confirmation to the rotation input: confirming in the selection step fixes the
 * chosen graphs and moves on to the next parameter only if at least one graph was selected.
 * Confirming in any other step does nothing.
 */
namespace Nortabex.Topology.Construction.Builder
{
  using System.Collections.Generic;
  using System.Linq;
  using Nortabex.Visualization.Common;
  using Nortabex.Geometry.Construction.Common;
  using Nortabex.Geometry.Core.Tools;
  using Nortabex.Topology.Construction.Input;

  using Nortabex.Annotations;

  [ObservableSelection]
  public class RotationBuilder:
    RotationDrivenBuilder,
    IConfirmable
  {
    public RotationBuilder(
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
    }

    public void Confirm()
    {
      if(this.Parameters.Current == this.Selected)
      {
        // The selection is fixed first, so Value holds the chosen graphs for the check below.
        this.Selected.SetSelected();

        // A null or empty selection keeps the selection step current.
        if(
          (this.Selected.Value != null) &&
          (((IEnumerable<IDisplayableGraph>)this.Selected.Value).Any())
          )
        {
          this.Parameters.SetCurrentToNext();
        }
      }
    }
  }
}
