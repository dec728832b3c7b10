/*
 * Holds rough-grinding graphs: besides the shared NC graph and wheel pair, it keeps a dresser
 * pair, a marker and read-only lists of raw 2D and 3D graphs.
 */
using System.Collections.Generic;
using Nortabex.Visualization.Common;

namespace Nortabex.ProgramGeneration.Common {
    /// <summary>
    /// Geometric representation of a rough grinding program
    /// </summary>
    public class AnimationGraphsRoughingWheel : AnimationGraphs
    {
        public AnimationGraphsRoughingWheel(INcGraph ncGraph, IDisplayableGraphPair wheel, IDisplayableGraphPair dresser, IDisplayableGraph marker, IReadOnlyList<IDisplayableGraph> raw2D, IReadOnlyList<IDisplayableGraph> raw3D)
            : base(ncGraph, wheel)
        {
            Dresser = dresser;
            Marker = marker;
            Raw2D = raw2D;
            Raw3D = raw3D;
        }
        public IDisplayableGraphPair Dresser { get; }
        public IDisplayableGraph Marker { get; }

        /// <summary>
        /// Raw2D and Raw3D are stored as separate lists, and nothing checks that their counts
        /// match.
        /// </summary>
        public IReadOnlyList<IDisplayableGraph> Raw2D { get; }
        public IReadOnlyList<IDisplayableGraph> Raw3D { get; }
    }
}
