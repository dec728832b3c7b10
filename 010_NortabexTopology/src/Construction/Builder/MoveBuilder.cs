/*
 * A copy construction that, on finishing, passes the selected graphs as the objects to remove and
 * ignores the argument it receives.
 */
namespace Nortabex.Topology.Construction.Builder {
    using System.Collections.Generic;
    using Nortabex.Geometry.Construction.Common;
    using Nortabex.Visualization.Common;

    [ObservableSelection]
    public class MoveBuilder : CopyBuilder {
        public MoveBuilder(IObservableConstruction observableConstruction, IObservablePreview observablePreview, IObservableConstructionHelp observableConstructionHelp, IParameterCollection parameters)
            : base(observableConstruction, observablePreview, observableConstructionHelp, parameters) {
        }

        /// <inheritdoc />
        public override void RaiseFinished(IEnumerable<object> toRemove = null) {
            // The selection value must be an IEnumerable<IDisplayableGraph>, or this cast fails.
            base.RaiseFinished((IEnumerable<IDisplayableGraph>)this.Selected.Value);
        }
    }
}
