namespace Nortabex.Geometry.Construction.Common
{
    /// <summary>
    /// Used to abort <see cref="IGraphBuilder"/> objects.
    /// </summary>
    public interface IGraphBuilderAborter
    {
        /// <summary>
        /// Aborts the graph builder.
        /// </summary>
        void Abort();
    }
}
