using Nortabex.EvdaRix.Common.Nodes;

namespace Nortabex.EvdaRix.Persistence.Common
 {
    /// <summary>
    /// Provides the method to duplicate <see cref="IObservableNode"/> instances.
    /// </summary>
    public interface IObservableNodeDuplicator
     {
        /// <summary>
        /// Returns a duplicate of the specified node.
        /// </summary>
        /// <param name="node">The node to be duplicated.</param>
        /// <returns>
        /// A new instance of <see cref="IObservableRootNode"/> or
        /// <see cref="IObservableChildNode"/>, respectively, which is a duplicate of
        /// <paramref name="node"/>.
        /// </returns>
        IObservableNode Duplicate(IObservableNode node);
     } // interface IObservableNodeDuplicator
 } // namespace Nortabex.EvdaRix.Persistence.Common
