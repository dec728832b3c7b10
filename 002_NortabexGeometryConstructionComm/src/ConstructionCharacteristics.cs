using Nortabex.Annotations;

namespace Nortabex.Geometry.Construction.Common {
    /// <summary>
    /// Class whose instances describe the characteristics of a construction.
    /// </summary>
    [ Immutable ]
    public class ConstructionCharacteristics {
        /// <summary>
        /// Creates a new <see cref="ConstructionCharacteristics"/>
        /// instance with the specified <see cref="Parameters"/>
        /// and <see cref="GraphHandler"/>.
        /// </summary>
        /// <param name="parameters">The parameter collection required to
        /// perform the construction.</param>
        /// <param name="graphHandler">The graph handler through which
        /// graphs can be temporarily created.</param>
        public ConstructionCharacteristics(
            IParameterCollection parameters, IGraphHandler graphHandler,
            IGraphBuilder builder) {
            // No null checks: null parameters, handler or builder are stored as given and surface
            // only when a member is used.
            Parameters = parameters;
            GraphHandler = graphHandler;
            // Builder is not described in the constructor's parameter documentation; all three
            // values are fixed after construction, matching the Immutable attribute.
            Builder = builder;
        }
        /// <summary>
        /// Gets the parameter collection required to
        /// perform the construction.
        /// </summary>
        public IParameterCollection Parameters { get; }
        /// <summary>
        /// Gets the graph handler through which
        /// graphs can be temporarily created.
        /// </summary>
        public IGraphHandler GraphHandler { get; }
        /// <summary>
        /// Gets the <see cref="IGraphBuilder"/>.
        /// </summary>
        public IGraphBuilder Builder { get; }
    }
}
