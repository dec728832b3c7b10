/*
 * Holds profile-grinding graphs in which a workpiece graph pair stands where the profile-wheel
 * variant has a dresser. Alongside the shared NC graph and wheel pair, it keeps contour graphs,
 * the workpiece pair and a marker, all set once in the constructor.
 */
using System.Collections.Generic;
using Nortabex.Visualization.Common;

namespace Nortabex.ProgramGeneration.Common {
    /// <summary>
    /// Geometric representation of a profile grinding program
    /// </summary>
    public class AnimationGraphsProfileWorkpiece : AnimationGraphs
    {
        public AnimationGraphsProfileWorkpiece(INcGraph ncGraph, IDisplayableGraphPair wheel, List<IContourGraph> contourGraphs, IDisplayableGraphPair workpiece, IDisplayableGraph marker)
            : base(ncGraph, wheel)
        {
            ContourGraphs = contourGraphs;
            Workpiece = workpiece;
            Marker = marker;
        }

        public List<IContourGraph> ContourGraphs { get; }

        public IDisplayableGraphPair Workpiece { get; }

        public IDisplayableGraph Marker { get; }
    }
}
