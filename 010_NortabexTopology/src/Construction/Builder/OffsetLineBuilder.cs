/*
 * Creates parallel copies of a selected line. The first parameter selects the line, the second is
 * a signed offset, and the last is a signed count of copies. Preview turns the pointer into the
 * offset or the count, depending on the current parameter, and rebuilds. Update does the same on a
 * click, advances, and finishes once every parameter is valid. Subclasses decide whether the
 * translated shape is the segment or its infinite extension.
 */
namespace Nortabex.Topology.Construction.Builder {
    using System;
    using System.Linq;
    using Nortabex.Annotations;
    using Nortabex.Geometry.Common;
    using Nortabex.Geometry.Construction.Common;
    using Nortabex.Geometry.Core.Classes;
    using Nortabex.Geometry.Core.Classes.Curves;
    using Nortabex.Geometry.Core.Extensions;
    using Nortabex.Geometry.Extensions;
    using Nortabex.Topology.Construction.Input;

    [Repeatable]
    public abstract class OffsetLineBuilder : KeyboardDrivenBuilder, IPreviewable {
        protected OffsetLineBuilder(IObservableConstruction observableConstruction, IObservablePreview observablePreview, ParameterCollection parameters) : base(observableConstruction, parameters) {
            this.ObservablePreview = observablePreview;
            this.Line = (SingleSelectionParameter)parameters.First();
            this.Offset = parameters.ElementAt(1);
            this.Amount = parameters.Last();
        }

        public IParameter Offset { get; }
        public IParameter Amount { get; }

        public SingleSelectionParameter Line { get; }

        private IObservablePreview ObservablePreview { get; }

        /// <inheritdoc />
        public void Preview(IPoint point) {
            if (this.Parameters.Current == this.Offset) {
                // The offset is the signed distance to the line's infinite extension: positive on
                // the right, negative on the left. It becomes null when no projection exists.
                this.Offset.Value = (this.IsOpposite(point) ? -1 : 1) * point.ProjectOnInfinite((Line)this.Line.Value).Nearest?.Distance;
            } else if (this.Parameters.Current == this.Amount) {
                this.SetAmount(point);
            }

            this.Build();
        }

        /// <inheritdoc />
        [ExcludedFromCodeAnalysis]
        public override void Update(IPoint point) {
            this.Preview(point);
            // Offset and count advance on every click; the line parameter advances only after a
            // valid selection below.
            if (this.Parameters.Current != this.Line) {
                this.Parameters.SetCurrentToNext();
            }

            if (this.Parameters.Current == this.Line) {
                this.Line.SetSelectedAs<Line>();
                if (this.IsValidLine()) {
                    this.Parameters.SetCurrentToNext();
                }
            }

            if (this.Parameters.AreValid()) {
                this.RaiseFinished();
            }
        }

        /// <inheritdoc />
        public override void Build() {
            if (this.Line.Value != null && this.Offset.Value != null) {
                double offset = (double)this.Offset.Value;
                if (this.Amount.Value != null) {
                    int amount = (int)this.Amount.Value;
                    // The count's sign picks the side. A count of 3 with offset -2 gives copies at
                    // -2, -4 and -6 along the right-hand normal. A count of -2 with offset 5 gives
                    // copies at 5 and 10. A count of 0 previews an empty list.
                    int sign = amount > 0 ? -1 : 1;
                    this.ObservablePreview.RaisePreviewAvailable(Enumerable.Range(1, Math.Abs(amount)).Select(x => this.CreateTranslated(x * sign * Math.Abs(offset))).ToList());
                } else {
                    // Before a count exists, a single copy is shown at the signed offset.
                    this.ObservablePreview.RaisePreviewAvailable(this.CreateTranslated(offset));
                }
            }
        }

        protected abstract Line CreateLine();

        protected virtual bool IsValidLine() {
            return this.Line.Value != null;
        }

        private IVector GetNormal() {
            // Normal pointing to the right of the direction at the line's start, in the XY plane.
            return ((Line)this.Line.Value).StartDerivative.Tangent.GetNormalInXYPlaneToRight();
        }

        private ICurve CreateTranslated(double value) {
            IVector direction = this.GetNormal().Multiply(value);
            return this.CreateLine().Translate(direction);
        }

        private void SetAmount(IPoint point) {
            Projection distance = point.ProjectOnInfinite((Line)this.Line.Value).Nearest;
            // Expects Offset to already hold a value.
            double offsetAbs = Math.Abs((double)this.Offset.Value);
            // A zero offset is skipped so the division below is defined.
            if (distance != null && offsetAbs > 0) {
                double normalizedDistance = distance.Distance / offsetAbs;
                // With offset 2 and the pointer 7 away on the right, the ratio is 3.5, truncated
                // to 3 and stored as -3. A pointer closer than one offset still counts as one
                // copy.
                this.Amount.Value = (this.IsOpposite(point) ? 1 : -1) * (Math.Abs(normalizedDistance) < 1 ? 1 : (int)normalizedDistance);
            }
        }

        private bool IsOpposite(IPoint point) {
            return point.IsLeftOf((Line)this.Line.Value);
        }
    }
}
