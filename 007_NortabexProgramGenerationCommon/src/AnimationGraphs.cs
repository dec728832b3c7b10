/*
 * Stores the NC graph and wheel graph pair that the derived animation graphs share, both set once
 * by the constructor.
 */
using Nortabex.Visualization.Common;

namespace Nortabex.ProgramGeneration.Common {
    public abstract class AnimationGraphs : AnimationGraphsBase
    {
        protected AnimationGraphs(INcGraph ncGraph, IDisplayableGraphPair wheel)
        {
            NcGraph = ncGraph;
            Wheel = wheel;
        }

        public INcGraph NcGraph { get; }

        public IDisplayableGraphPair Wheel { get; }
    }
}
