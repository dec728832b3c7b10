/*
 * Builds a length dimension between two points, placed by a third. If the first click picks a line
 * that is not a help curve, its end points are used and the builder jumps to placement; otherwise
 * the two points are clicked one by one. While the second point moves, the placement point follows
 * the midpoint of the two. Build previews with placement falling back to the second point.
 * DimensionReadyForPositioning stops the update that first reaches placement from finishing the
 * construction.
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
  public class LengthDimensionBuilder : MultipleOrientationDimensionBuilder, IPreviewable {
    private bool DimensionReadyForPositioning { get; set; }
    private string Prefix { get; }
    private SingleSelectionParameter Curve { get; }
    private IObservablePreview ObservablePreview { get; }
    private LengthDimensionFactory LengthDimensionFactory { get; }

    private IParameter Point1 { get; }
    private IParameter Point2 { get; }
    private IParameter Point3 { get; }
    private IPoint PreviewPoint { get; set; }

    public LengthDimensionBuilder(string prefix, SingleSelectionParameter curve, IObservableConstruction observableConstruction, IParameterCollection parameters, IObservablePreview observablePreview,
                                  LengthDimensionFactory lengthDimensionFactory, IDiagramViewModel diagramViewModel, ValueStore valueStore)
        : base(3, observableConstruction, parameters, diagramViewModel, valueStore) {
      Prefix = prefix;
      Curve = curve;
      ObservablePreview = observablePreview;
      LengthDimensionFactory = lengthDimensionFactory;
      Point1 = parameters.First();
      Point2 = parameters.ElementAt(1);
      Point3 = parameters.ElementAt(2);
      // PreviewPoint starts at the origin, so it is not null before the first pointer input.
      PreviewPoint = new Point(0, 0, 0);
    }

    public void Preview(IPoint point) {
      void SetPoint3Value() {
        var p1 = (IPoint)Point1.Value;
        var p2 = (IPoint)Point2.Value;

        // The midpoint is set only when the points are more than 1E-06 apart. With p1 (0,0,0) and
        // p2 (4,0,0), Point3 becomes (2,0,0).
        if (p1 != null && p1.Distance(p2) > 1E-06) {
          Point3.Value = new Line(p1, p2).MiddlePoint;
        }
      }

      PreviewPoint = point;
      if (Parameters.Current == Point2) {
        Point2.Value = PreviewPoint;
        SetPoint3Value();
      } else if (Parameters.Current == Point3) {
        Point3.Value = PreviewPoint;
      }
      Build();
    }

    [ExcludedFromCodeAnalysis]
    public override void Update(IPoint point) {
      // An update made outside the placement step clears the flag, so placement must be reached
      // again before a later update can finish.
      if (Parameters.Current != Point3) {
        DimensionReadyForPositioning = false;
      }

      Preview(point);

      if (Parameters.Current == Point1) {
        Curve.SetSelected();

        // A picked line fills both points and advances here. Together with the advance below, one
        // click lands on the placement step.
        if (Curve.Value is Line line && !Curve.IsHelpCurve) {
          Point1.Value = line.StartPoint;
          Point2.Value = line.EndPoint;
          Parameters.SetCurrentToNext();
        }
        else {
          // Without a usable line, the clicked position becomes the first point.
          Point1.Value = PreviewPoint;
        }
      }

      Parameters.SetCurrentToNext();

      // Finishing needs the flag set by an earlier update that ended on Point3. The update that
      // first reaches Point3 sees it false and only arms it below.
      if (Parameters.Current == Point3 && Parameters.AreValid() && DimensionReadyForPositioning) {
        RaiseFinished();
      }

      if (Parameters.Current == Point3) {
        DimensionReadyForPositioning = true;
      }
    }

    public override void Build() {
      if (Point1.Value != null && Point2.Value != null) {
        var p1 = (IPoint)Point1.Value;
        var p2 = (IPoint)Point2.Value;
        // The length dimension has to work when placed even if the next point has not been specified
        var p3 = (IPoint)(Point3.Value ?? Point2.Value);

        // Coincident end points within 1E-10 produce no new dimension, so Dimension keeps the last
        // one built.
        if (!p1.IsEqual(p2, 1E-10)) {
          Dimension = LengthDimensionFactory.BuildAbsoluteLength(Orientation, DecimalPlaces, Scale, Prefix, p1, p2, p3);
          ObservablePreview.RaisePreviewAvailable(Dimension);
        }
      }
    }
  }
}
