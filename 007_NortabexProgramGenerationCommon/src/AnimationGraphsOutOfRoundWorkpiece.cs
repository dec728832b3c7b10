/*
 * Bundles the graphs of an out-of-round workpiece program: 2D and 3D views of the wheel and the
 * workpiece, a workpiece sketch and the NC graph. It derives directly from AnimationGraphsBase, so
 * it has no Wheel pair. All six values are fixed at construction.
 */
using Nortabex.Visualization.Common;

namespace Nortabex.ProgramGeneration.Common {
    /// <summary>
    /// Geometric representation of a grinding program with an out off round workpiece
    /// </summary>
    public class AnimationGraphsOutOfRoundWorkpiece : AnimationGraphsBase
    {
        public IDisplayableGraph Wheel2D { get; }

        public IDisplayableGraph Wheel3D { get; }

        public IDisplayableGraph Workpiece2D { get; }

        public IDisplayableGraph Workpiece3D { get; }

        public IDisplayableGraph WorkpieceSketch { get; }

        public INcGraph NcGraph { get; }

        /// <summary>
        /// The arguments are assigned as passed, without null checks.
        /// </summary>
        public AnimationGraphsOutOfRoundWorkpiece(IDisplayableGraph wheel2D, IDisplayableGraph wheel3D, IDisplayableGraph workpiece2D, IDisplayableGraph workpiece3D, IDisplayableGraph workpieceSketch, INcGraph ncGraph)
        {
            Wheel2D = wheel2D;
            Wheel3D = wheel3D;
            Workpiece2D = workpiece2D;
            Workpiece3D = workpiece3D;
            WorkpieceSketch = workpieceSketch;
            NcGraph = ncGraph;
        }
    }
}
