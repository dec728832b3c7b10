using Nortabex.Visualization.Common;
using System.Collections.Generic;

namespace Nortabex.EvdaRix.Common
{
    /// <summary>
    /// Defines methods to redisplay <see cref="IContourGraph"/>s with respect to chosen <see cref="SpatialAlignment"/>.
    /// </summary>
    public interface IContourGraphsFaceRedisplayer
    {
        /// <summary>
        /// Redisplays specific diagrams to the items.
        /// </summary>
        /// <param name="diagram">The diagram where the items belong to.</param>
        /// <param name="contourGraphs">The <see cref="IContourGraph"/>s that should be displayed.</param>
        void Redisplay(IDiagram diagram, List<IContourGraph> contourGraphs);
    }
}
