namespace Nortabex.BLACKCAMSolution.Persistence.Common
{
    using Data;
    using BLACKCAMSolution.Common.Nodes;

    /// <summary>
    /// Describes methods for mapping between analysis node data and observable nodes.
    /// </summary>
    public interface IAnalysisNodeMapper
    {
        /// <summary>
        /// Maps an observable node object back to data that are not platform specific and can easily be serialized.
        /// </summary>
        /// <param name="node">The node that should be mapped into analysis node data.</param>
        /// <returns>An instance of the <see cref="AnalysisNodeData"/> class that contains the recovered state values.</returns>
        AnalysisNodeData ToAnalysisNodeData(IObservableNode node);

        /// <summary>
        /// Builds an <see cref="IObservableNode"/> object from serialized data.
        /// </summary>
        /// <param name="data">The data containing the serialized version of the node, which should be recovered.</param>
        /// <param name="workpieceParent">The workpiece parent of the node that should be recovered.</param>
        /// <returns>A <see cref="IObservableNode"/> instance containing the state values passed with <paramref name="data"/>.</returns>
        IObservableNode ToAnalysisNode(AnalysisNodeData data, IDisplayablePanelNode workpieceParent);
    }
}
