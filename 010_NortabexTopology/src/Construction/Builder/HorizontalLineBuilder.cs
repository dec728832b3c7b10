/*
 * Draws a horizontal line at height Coordinate1 that starts at x = Coordinate2 and runs Length
 * along X. UpdateParameters fills these values from the pointer position, and the base
 * Build(start, end) previews the result.
 */
namespace Nortabex.Topology.Construction.Builder {
    using Nortabex.Geometry.Construction.Common;
    using Nortabex.Geometry.Core.Classes;
    using Nortabex.Geometry.Core.Classes.Curves;

    public class HorizontalLineBuilder : LineBuilder {
        public HorizontalLineBuilder(IObservableConstruction observableConstruction, IObservablePreview observablePreview, IObservableConstructionHelp observableConstructionHelp, IParameterCollection parameters)
            : base(observableConstruction, observablePreview, observableConstructionHelp, parameters) {
            // Empty on purpose.
        }

        /// <inheritdoc />
        public override void Build() {
            if (Coordinate1.Value != null && Coordinate2.Value != null && Parameters.Current != Coordinate1) {
                // While Coordinate2 is being entered, the start sits at x = 0. After that it is
                // (Coordinate2, Coordinate1).
                Point start = Parameters.Current == Coordinate1 || Parameters.Current == Coordinate2 ? new Point(0, (double)Coordinate1.Value, 0) : new Point((double)Coordinate2.Value, (double)Coordinate1.Value, 0);
                // Until Length is known, the end follows the pointer X. For example, Coordinate1 =
                // 5, Coordinate2 = 2 and Length = 3 give a line from (2, 5) to (5, 5).
                Point end = Parameters.Current == Coordinate2 || Length.Value == null ? new Point(PreviewPoint?.X ?? 0, (double)Coordinate1.Value, 0) : new Point((double)Coordinate2.Value + (double)Length.Value, (double)Coordinate1.Value, 0);
                this.Build(start, end);
            }
        }

        /// <inheritdoc />
        protected override void UpdateParameters() {
            if (this.Parameters.Current == this.Length) {
                // Length is signed: pointer X 7 with Coordinate2 at 2 gives 5, and pointer X 0
                // gives -2.
                this.Length.Value = this.PreviewPoint.X - (double)this.Coordinate2.Value;
            } else if (this.Parameters.Current == this.Coordinate1) {
                // Picking Coordinate1 also sets Coordinate2 from the same point, so one click
                // fixes the whole start.
                this.Coordinate1.Value = this.PreviewPoint.Y;
                this.Coordinate2.Value = this.PreviewPoint.X;
            } else if (this.Parameters.Current == this.Coordinate2) {
                this.Coordinate2.Value = this.PreviewPoint.X;
            }
        }
    }
}
