/*
 * Sets up a move with its origin fixed at (0, 0, 0) and the selection taken from the selector up
 * front. The user only supplies a point, by keyboard or pointer, and that point is stored negated.
 */
namespace Nortabex.Topology.Construction.Builder {
    using Nortabex.Geometry.Common;
    using Nortabex.Geometry.Construction.Common;
    using Nortabex.Geometry.Core.Classes;
    using Nortabex.Topology.Construction.Input;

    public class MoveOriginBuilder : MoveBuilder {
        public MoveOriginBuilder(ISelectable graphSelector, IObservableConstruction observableConstruction, IObservablePreview observablePreview, IObservableConstructionHelp observableConstructionHelp, IParameterCollection parameters)
            : base(
                   observableConstruction,
                   observablePreview,
                   observableConstructionHelp,
                   parameters) {
            this.Origin.Value = new Point(0, 0, 0);
            this.Selected.Value = graphSelector.GetTransformableGraphs();
            // Advances twice, so the first user input goes to the parameter two places on.
            this.Parameters.SetCurrentToNext();
            this.Parameters.SetCurrentToNext();
        }

        /// <inheritdoc />
        public override void Update(string input) {
            if (this.Parameters.Current is KeyboardDrivenParameter parameter && parameter.TrySetValue(input)) {
                // A typed (10, 5) is stored as (-10, -5, 0); Z is always dropped.
                parameter.Value = new Point(-((IPoint)parameter.Value).X, -((IPoint)parameter.Value).Y, 0);
                this.Parameters.SetCurrentToNext();
                // Unlike the base keyboard path, building happens only once all parameters are
                // valid.
                if (this.Parameters.AreValid()) {
                    this.Build();
                    this.RaiseFinished();
                }
            }
        }

        /// <inheritdoc />
        protected override void UpdateParameters() {
            // This is the pointer route: the preview point mirrored about an axis with direction
            // (0, 0, 1), the counterpart of the keyboard negation.
            this.Destination.Value = this.PreviewPoint.Mirror(new SimpleAxis(new Vector(0, 0, 1)));
        }
    }
}
