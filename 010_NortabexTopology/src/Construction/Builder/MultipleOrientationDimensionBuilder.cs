/*
 * Dimension builder that cycles through a fixed number of orientations. ChangeOrientation steps
 * the index, rebuilds, and refreshes the diagram view model so the new layout shows at once.
 */
namespace Nortabex.Topology.Construction.Builder {
    using Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues;
    using Nortabex.Geometry.Construction.Common;
    using Nortabex.Visualization.Common;

    public abstract class MultipleOrientationDimensionBuilder : DimensionBuilder, IMultipleOrientationBuilder {
        protected MultipleOrientationDimensionBuilder(int orientationAmount, IObservableConstruction observableConstruction, IParameterCollection parameters, IDiagramViewModel diagramViewModel, ValueStore valueStore)
            : base(observableConstruction, parameters, diagramViewModel, valueStore) {
            this.SetOrientationAmount(orientationAmount);
            this.DiagramViewModel = diagramViewModel;
        }

        public int Orientation { get; protected set; }
        protected int OrientationAmount { get; private set; }

        private IDiagramViewModel DiagramViewModel { get; }

        /// <inheritdoc />
        public void ChangeOrientation() {
            this.SetCurrentOrientationToNext();
            this.Build();
            this.DiagramViewModel.Update();
        }

        protected void SetOrientationAmount(int orientationAmount) {
            // Clamped to at least 1, so the modulo in SetCurrentOrientationToNext never divides by
            // zero.
            this.OrientationAmount = orientationAmount < 1 ? 1 : orientationAmount;
        }

        private void SetCurrentOrientationToNext() {
            // With 3 orientations, the index starting at 0 runs 0, 1, 2, 0; with 1 orientation it
            // stays 0.
            this.Orientation = (this.Orientation + 1) % this.OrientationAmount;
        }
    }
}
