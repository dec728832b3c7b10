/*
 * Replaces a selected B-spline with straight segments. A click takes the current selection as a
 * BSpline. If one results, the builder previews the polyline through its knots and finishes at
 * once, handing the spline over as the object to remove.
 */
namespace Nortabex.Topology.Construction.Builder {
    using System.Collections.Generic;
    using System.Linq;
    using Nortabex.Geometry.Common;
    using Nortabex.Geometry.Construction.Common;
    using Nortabex.Geometry.Core.Classes.Curves;
    using Nortabex.Geometry.Tools;
    using Nortabex.Topology.Construction.Input;

    public class LinesFromSplineBuilder : GraphBuilder {
        public LinesFromSplineBuilder(IObservableConstruction observableConstruction, IObservablePreview observablePreview, IParameterCollection parameters)
            : base(observableConstruction, parameters) {
            this.ObservablePreview = observablePreview;
            this.Spline = (SingleSelectionParameter)parameters.First();
        }

        private IObservablePreview ObservablePreview { get; }
        private SingleSelectionParameter Spline { get; }

        /// <inheritdoc />
        public override void Update(Geometry.Common.IPoint point) {
            this.Spline.SetSelectedAs<BSpline>();
            // Nothing is built or finished unless a spline ends up selected, which Build relies
            // on.
            if (this.Spline.Value != null) {
                this.Build();
                this.RaiseFinished();
            }
        }

        /// <inheritdoc />
        public override void RaiseFinished(IEnumerable<object> toRemove = null) {
            // Any caller-supplied list is ignored; the removal list is always the selected spline.
            base.RaiseFinished(new List<object> {(BSpline)this.Spline.Value});
        }

        /// <inheritdoc />
        public override void Build() {
            // The whole curve list is published as a single preview.
            List<ICurve> curves = ((BSpline)this.Spline.Value).PolylineThroughKnots();
            this.ObservablePreview.RaisePreviewAvailable(curves);
        }
    }
}
