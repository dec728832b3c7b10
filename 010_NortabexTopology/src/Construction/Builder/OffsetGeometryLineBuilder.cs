/*
 * Offsets the selected line segment itself and accepts only lines shorter than 10000.
 */
namespace Nortabex.Topology.Construction.Builder {
    using Nortabex.Geometry.Construction.Common;
    using Nortabex.Geometry.Core.Classes.Curves;
    using Nortabex.Topology.Construction.Input;

    public class OffsetGeometryLineBuilder : OffsetLineBuilder {
        public OffsetGeometryLineBuilder(IObservableConstruction observableConstruction, IObservablePreview observablePreview, ParameterCollection parameters) : base(observableConstruction, observablePreview, parameters) {
            // Empty on purpose.
        }

        protected override bool IsValidLine() {
            // A longer line fails validation, so the selection step does not advance past it.
            return base.IsValidLine() && ((Line)this.Line.Value).Length < 10000;
        }

        protected override Line CreateLine() {
            // The copies are translations of the selected segment, not of its extension.
            return (Line)this.Line.Value;
        }
    }
}
