/*
 * Adds contour graphs, a dresser graph pair and a marker graph to the shared NC graph and wheel
 * pair for profile-wheel animation. All of them are assigned once in the constructor.
 */
using System.Collections.Generic;
using Nortabex.Annotations;
using Nortabex.Visualization.Common;

namespace Nortabex.ProgramGeneration.Common {
    /// <summary>
    /// Geometric representation of a profile grinding program
    /// </summary>
    [Immutable]
    public class AnimationGraphsProfileWheel : AnimationGraphs
    {
        public AnimationGraphsProfileWheel(INcGraph ncGraph, IDisplayableGraphPair wheel, List<IContourGraph> contourGraphs, IDisplayableGraphPair dresser, IDisplayableGraph marker)
            : base(ncGraph, wheel)
        {
            ContourGraphs = contourGraphs;
            Dresser = dresser;
            Marker = marker;
        }
        
        /// <summary>
        /// Only the list reference is fixed; the list's items can still be changed.
        /// </summary>
        public List<IContourGraph> ContourGraphs { get; }

        public IDisplayableGraphPair Dresser { get; }

        public IDisplayableGraph Marker { get; }
    }
}
