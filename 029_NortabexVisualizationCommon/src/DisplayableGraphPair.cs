/*
 * Pairs a 2D and a 3D displayable graph, both fixed at construction because the properties are
 * get-only.
 */
namespace Nortabex.Visualization.Common
{
    using Nortabex.Annotations;

    /// <summary>2D and 3D versions of a graph.</summary>
    [Immutable]
    public class DisplayableGraphPair
    {
        public DisplayableGraphPair(IDisplayableGraph graph2D, IDisplayableGraph graph3D)
        {
            // Stores both arguments unchecked, so either graph may be null.
            this.Graph2D = graph2D;
            this.Graph3D = graph3D;
        }

        public IDisplayableGraph Graph2D { get; }

        public IDisplayableGraph Graph3D { get; }
    }
}
