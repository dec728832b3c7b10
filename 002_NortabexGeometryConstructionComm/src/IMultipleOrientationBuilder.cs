namespace Nortabex.Geometry.Construction.Common {
    /// <summary>
    /// Interface for a class that constructs lines and circle
    /// which orientation can be changed.
    /// </summary>
    public interface IMultipleOrientationBuilder : IGraphBuilder {
        /// <summary>
        /// Changes the orientation of the graph.
        /// </summary>
        void ChangeOrientation();
    }
}
