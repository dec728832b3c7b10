/*
 * Drives a two-step interactive construction: a curve is selected first, then a point is picked,
 * and each pointer move previews a line from that point to an end that a subclass derives from the
 * point's projection onto the curve. Preview and Update both end in Build, which records in
 * PerpendicularLineBuilt whether a line was produced. Update finishes only when all parameters are
 * valid and the last build succeeded.
 */
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Construction.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Extensions;
using Nortabex.Topology.Construction.Input;
using System.Linq;

namespace Nortabex.Topology.Construction.Builder
{
    [Repeatable]
    public abstract class PerpendicularLineBuilder : KeyboardDrivenBuilder, IPreviewable
    {
        public SingleSelectionParameter Curve { get; }

        private IObservablePreview ObservablePreview { get; }

        private bool PerpendicularLineBuilt { get; set; }

        protected PerpendicularLineBuilder(
            IObservableConstruction observableConstruction,
            IObservablePreview observablePreview,
            IParameterCollection parameters)
            : base(observableConstruction, parameters)
        {
            ObservablePreview = observablePreview;
            // The first parameter must be a SingleSelectionParameter, or this cast throws.
            Curve = (SingleSelectionParameter)parameters.First();
        }

        public void Preview(IPoint point)
        {
            // During curve selection the point is not stored, so the curve parameter keeps its
            // selection.
            if (!ReferenceEquals(Parameters.Current, Curve))
            {
                Parameters.Current.Value = point;
            }

            Build();
        }

        public override void Update(IPoint point)
        {
            Preview(point);
            if (ReferenceEquals(Parameters.Current, Curve))
            {
                Curve.SetSelectedAs<ICurve>();
                // The step advances only once a curve has actually been selected.
                if (Curve.Value != null)
                {
                    Parameters.SetCurrentToNext();
                }
            }

            if (Parameters.AreValid() && PerpendicularLineBuilt)
            {
                RaiseFinished();
            }
        }

        public override void Build()
        {
            // The flag is reset first, so a skipped or failed build never lets Update finish on a
            // stale line.
            PerpendicularLineBuilt = false;
            if (Curve.Value != null && Parameters.Current.Value != null)
            {
                IPoint point = (IPoint)Parameters.Current.Value;
                // The projection is onto the infinitely extended curve, so points beyond a
                // segment's ends still get a perpendicular foot.
                IPoint endPoint = GetLineEndPoint(point.ProjectOnInfinite((ICurve)Curve.Value).Nearest);
                // A null end point, or one within 1e-10 of the pick, would give a zero-length
                // line, so the preview is cleared instead.
                if (endPoint != null && !point.IsEqual(endPoint, 1e-10))
                {
                    ObservablePreview.RaisePreviewAvailable(CreateLine(point, endPoint));
                    PerpendicularLineBuilt = true;
                    return;
                }

                ObservablePreview.RaisePreviewCleared();
            }
        }

        public abstract Line CreateLine(IPoint start, IPoint end);

        public abstract IPoint GetLineEndPoint(Projection projection);
    }
}
