/*
 * Offsets the infinite extension of the selected line, producing parallel construction lines
 * instead of segment copies.
 */
namespace Nortabex.Topology.Construction.Builder {
    using Nortabex.Geometry.Construction.Common;
    using Nortabex.Geometry.Core.Classes.Curves;
    using Nortabex.Geometry.Tools;
    using Nortabex.Topology.Construction.Input;

    public class OffsetHelpLineBuilder : OffsetLineBuilder {
        public OffsetHelpLineBuilder(IObservableConstruction observableConstruction, IObservablePreview observablePreview, ParameterCollection parameters) : base(observableConstruction, observablePreview, parameters) {
            // Empty on purpose.
        }

        /// <inheritdoc />
        protected override Line CreateLine() {
            // Each translated copy in the base Build starts from this infinite line.
            return LineConstructionTools.CreateInfiniteLine((Line)this.Line.Value);
        }
    }
}
