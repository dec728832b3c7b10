/*
 * Applies typed text to the builder's current parameter. A value that parses advances the
 * collection and rebuilds, and the construction finishes once every parameter is valid and the end
 * is reached.
 */
namespace Nortabex.Topology.Construction.Builder {
    using Nortabex.Geometry.Construction.Common;
    using Nortabex.Topology.Construction.Input;

    /// <inheritdoc cref="GraphBuilder" />
    public abstract class KeyboardDrivenBuilder : GraphBuilder, IKeyboardDriven {
        protected KeyboardDrivenBuilder(IObservableConstruction observableConstruction, IParameterCollection parameters)
            : base(observableConstruction, parameters) {
            // Empty on purpose.
        }

        /// <inheritdoc />
        public virtual void Update(string input) {
            // If the input fails to parse, or the current parameter does not take text, the state
            // stays unchanged.
            if (this.Parameters.Current is KeyboardDrivenParameter parameter && parameter.TrySetValue(input)) {
                this.Parameters.SetCurrentToNext();
                this.Build();
                if (this.Parameters.AreValid() && this.Parameters.EndReached) {
                    this.RaiseFinished();
                }
            }
        }
    }
}
