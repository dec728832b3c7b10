/*
 * Infinite construction-line version of the reference-angle builder: the angle is measured from
 * the start toward the second parameter rather than from +X.
 */
namespace Nortabex.Topology.Construction.Builder {
    using System.Linq;
    using Nortabex.Geometry.Construction.Common;

    public class LineByReferenceAngleHelpBuilder : LineByAngleHelpBuilder {
        public LineByReferenceAngleHelpBuilder(int angleIndex, IObservableConstruction observableConstruction, IObservablePreview observablePreview, IParameterCollection parameters)
            : base(angleIndex, observableConstruction, observablePreview, parameters) {
            this.ReferencePoint = parameters.ElementAt(1);
        }

        /// <inheritdoc />
        protected override void UpdateParameters() {
            // Needs a start point first, because the reference direction is the vector from the
            // start to this point.
            if (this.Parameters.Current == this.ReferencePoint && this.StartPoint.Value != null) {
                this.ReferencePoint.Value = this.PreviewPoint;
            }

            base.UpdateParameters();
        }
    }
}
