/*
 * Builds a circle around a picked centre so that it touches a picked curve. The first click
 * selects the curve; afterwards the pointer moves the centre. The radius is the distance from the
 * centre to its nearest point on the curve, and a help line is shown to that point. The builder
 * finishes once the parameters are valid.
 */
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Construction.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Extensions;
using Nortabex.Topology.Construction.Input;

namespace Nortabex.Topology.Construction.Builder
{
    [Repeatable]
    public class CircleByTangentCenterBuilder : KeyboardDrivenBuilder, IPreviewable
    {
        public CircleByTangentCenterBuilder(
            IObservableConstruction observableConstruction,
            IObservablePreview observablePreview,
            IObservableConstructionHelp observableConstructionHelp,
            IParameterCollection parameters)
            : base(observableConstruction, parameters)
        {
            ObservablePreview = observablePreview;
            ObservableConstructionHelp = observableConstructionHelp;
            Curve = (SingleSelectionParameter) parameters.First();
            Center = parameters.Last();
        }

        private IObservablePreview ObservablePreview { get; }
        private IParameter Center { get; }
        private SingleSelectionParameter Curve { get; }
        private IObservableConstructionHelp ObservableConstructionHelp { get; }

        public void Preview(IPoint point)
        {
            // The click that picks the curve must not also place the centre.
            if (Parameters.Current != Curve)
                Center.Value = point;
            Build();
        }

        public override void Update(IPoint point)
        {
            // Preview runs before the selection below, so on the curve-picking click Build still
            // sees the earlier state.
            Preview(point);
            if (Parameters.Current == Curve)
            {
                Curve.SetSelectedAs<CurveBase>();
                if (Curve.Value != null)
                    Parameters.SetCurrentToNext();
            }
            if (Parameters.AreValid())
                RaiseFinished();
        }

        public override void Build()
        {
            if (Parameters.AreValid())
            {
                var center = (IPoint) Center.Value;
                // For a curve along y = 0 and centre (2,3), the nearest point is (2,0), giving
                // radius 3.
                var nearest = center.ProjectOn((ICurve) Curve.Value).Nearest;
                // A centre lying on the curve gives no circle.
                if ((nearest != null) && (nearest.Distance > 0.00000001))
                {
                    ObservablePreview.RaisePreviewAvailable(new Arc(center, nearest.Distance));
                    if (!center.IsEqual(nearest.Point))
                        ObservableConstructionHelp.RaiseConstructionHelpAvailable(
                            new Line(center, nearest.Point));
                }
            }
        }
    }
}
