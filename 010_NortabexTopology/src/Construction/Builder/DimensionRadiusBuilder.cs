/*
 * Builds a radius dimension in two steps: an arc is picked, then a point places the dimension.
 * Every preview or update rebuilds the dimension through the factory and raises it as a preview.
 * Update leaves the arc step only when the arc parameter holds a value, and finishes once all
 * parameters are valid.
 */
using Nortabex.Annotations;
using Nortabex.BLACKCAMSolution.Core;
using Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues;
using Nortabex.Dimensioning;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Construction.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Topology.Construction.Input;
using Nortabex.Visualization.Common;
using System.Linq;
using Point = Nortabex.Geometry.Core.Classes.Point;

namespace Nortabex.Topology.Construction.Builder {
  [Repeatable]
  public class DimensionRadiusBuilder : DimensionBuilder, IPreviewable {
    private IObservablePreview ObservablePreview { get; }
    private RadiusDimensionFactory RadiusDimensionFactory { get; }
    private SingleSelectionParameter Arc { get; }

    private IParameter Point { get; }
    public DimensionRadiusBuilder(IObservableConstruction observableConstruction, IObservablePreview observablePreview,
                                  IParameterCollection parameters, RadiusDimensionFactory radiusDimensionFactory, IDiagramViewModel diagramViewModel,
                                  ValueStore valueStore)
        : base(observableConstruction, parameters, diagramViewModel, valueStore) {
      ObservablePreview = observablePreview;
      RadiusDimensionFactory = radiusDimensionFactory;
      // The arc is the first parameter and the placement point is the last.
      Arc = (SingleSelectionParameter)parameters.First();
      Point = parameters.Last();
    }

    public void Preview(IPoint point) {
      // While the arc is being chosen, the pointer does not move the placement point.
      if (Parameters.Current != Arc) {
        Point.Value = point;
      }

      Build();
    }

    [ExcludedFromCodeAnalysis]
    public override void Update(IPoint point) {
      Preview(point);

      // Preview has already run, so a click on the placement step stores the point before
      // advancing.
      if (Parameters.Current == Arc) {
        Arc.SetSelectedAs<Arc>();

        if (Arc.Value != null) {
          Parameters.SetCurrentToNext();
        }
      }
      else {
        Parameters.SetCurrentToNext();
      }

      if (Parameters.AreValid()) {
        RaiseFinished();
      }
    }

    public override void Build() {
      // Nothing is built before an arc exists. The point is cast and passed as it stands, even if
      // it has not been set yet.
      if (Arc.Value != null) {
        var point = (Point)Point.Value;
        Dimension = RadiusDimensionFactory.Create(DecimalPlaces, Scale, point, (Arc)Arc.Value);
        ObservablePreview.RaisePreviewAvailable(Dimension);
      }
    }
  }
}
