/*
 * Base for lines whose first three parameters are Coordinate1, Coordinate2 and Length. Preview
 * stores the pointer, lets the subclass turn it into parameter values, and rebuilds. Build(start,
 * end) then publishes the line, plus a help line from the pointer to the line's infinite
 * extension. A click runs the same preview, finishes when Length is current and all parameters are
 * valid, and moves two parameters on; Revert steps two back.
 */
namespace Nortabex.Topology.Construction.Builder {
    using System.Linq;
    using Nortabex.Geometry.Common;
    using Nortabex.Geometry.Construction.Common;
    using Nortabex.Geometry.Core.Classes;
    using Nortabex.Geometry.Core.Classes.Curves;
    using Nortabex.Geometry.Extensions;

    [Repeatable]
    public abstract class LineBuilder : KeyboardDrivenBuilder, IPreviewable {
        protected LineBuilder(IObservableConstruction observableConstruction, IObservablePreview observablePreview, IObservableConstructionHelp observableConstructionHelp, IParameterCollection parameters)
            : base(observableConstruction, parameters) {
            this.ObservablePreview = observablePreview;
            this.ObservableConstructionHelp = observableConstructionHelp;
            // Parameters are taken by position, so the collection needs at least three entries in
            // this order.
            this.Coordinate1 = parameters.ElementAt(0);
            this.Coordinate2 = parameters.ElementAt(1);
            this.Length = parameters.ElementAt(2);
        }

        public IParameter Coordinate1 { get; }

        public IParameter Coordinate2 { get; }

        public IParameter Length { get; }

        protected IPoint PreviewPoint { get; set; }

        private IObservablePreview ObservablePreview { get; }
        private IObservableConstructionHelp ObservableConstructionHelp { get; }

        /// <inheritdoc />
        public void Preview(IPoint point) {
            this.PreviewPoint = point;
            this.UpdateParameters();
            this.Build();
        }

        /// <inheritdoc />
        public override void Update(IPoint point) {
            this.Preview(point);
            // Finishing is checked before stepping forward, while Length is still the current
            // parameter.
            if (this.Parameters.Current == this.Length && this.Parameters.AreValid()) {
                this.RaiseFinished();
            }

            this.Parameters.SetCurrentToNext();
            this.Parameters.SetCurrentToNext();
        }

        /// <inheritdoc />
        public override void Revert() {
            this.Parameters.ClearRemaining();
            this.Parameters.SetCurrentToPrevious();
            this.Parameters.SetCurrentToPrevious();
            this.ObservableConstruction.RaiseReverted();
        }

        protected void Build(IPoint start, IPoint end) {
            // A zero-length line is neither previewed nor given a help line.
            if (!start.IsEqual(end)) {
                Line line = new Line(start, end);
                this.ObservablePreview.RaisePreviewAvailable(line);
                // The help line needs a pointer position, so builds from keyboard input before any
                // pointer move skip it.
                if (this.PreviewPoint != null) {
                    this.RaiseHelpPreviewAvailable(line);
                }
            }
        }

        protected abstract void UpdateParameters();

        private void RaiseHelpPreviewAvailable(Line line) {
            Projection closest = this.PreviewPoint.ProjectOnInfinite(line).Nearest;
            // No help line is raised when the pointer already lies on the line's extension.
            if (closest != null && !this.PreviewPoint.IsEqual(closest.Point)) {
                this.ObservableConstructionHelp.RaiseConstructionHelpAvailable(new Line(this.PreviewPoint, closest.Point));
            }
        }
    }
}
