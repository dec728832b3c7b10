/*
 * Finite angle line whose angle is measured from the direction start to reference point. The
 * reference comes from the second parameter instead of the default +X direction.
 */
namespace Nortabex.Topology.Construction.Builder {
    using System.Linq;
    using Nortabex.Geometry.Construction.Common;

    public class LineByReferenceAngleBuilder : LineByAngleGeometryBuilder {
        public LineByReferenceAngleBuilder(int angleIndex,
                                           IObservableConstruction observableConstruction,
                                           IObservablePreview observablePreview,
                                           IObservableConstructionHelp observableConstructionHelp,
                                           IParameterCollection parameters)
            : base(angleIndex, observableConstruction, observablePreview, observableConstructionHelp, parameters) {
            this.ReferencePoint = parameters.ElementAt(1);
        }

        /// <inheritdoc />
        protected override void UpdateParameters() {
            // The reference follows the pointer only once a start exists, because its direction is
            // measured from the start. It is written before the base update runs.
            if (this.Parameters.Current == this.ReferencePoint && this.StartPoint.Value != null) {
                this.ReferencePoint.Value = this.PreviewPoint;
            }

            base.UpdateParameters();
        }
    }
}
