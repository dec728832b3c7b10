/*
 * Interfaces that expose the graphs an animation shows, arranged as a hierarchy. The base supplies
 * the NC graph, the dressing level adds a wheel pair and contour graphs, and two extensions add
 * either one dresser with a marker or a master and slave dresser, each with its own marker.
 */
using System.Collections.Generic;

namespace Nortabex.Visualization.Common.Animation {

    public interface IAnimationDisplayableCollection {

        INcGraph NcGraph { get; }

    } // End of interface definition IAnimationDisplayableCollection

    public interface IAnimationDisplayableCollectionDressing : IAnimationDisplayableCollection {

        IDisplayableGraphPair Wheel { get; }

        /// <summary>
        /// Typed as a mutable List, so callers can add or remove contour graphs through this
        /// property.
        /// </summary>
        List<IContourGraph> ContourGraphs { get; }

    } // End of interface definition IAnimationDisplayableCollectionDressing

    public interface IAnimationDisplayableCollectionProfileWheel : IAnimationDisplayableCollectionDressing, IAnimationDisplayableCollection {
        
        IDisplayableGraphPair Dresser { get; }

        IDisplayableGraph Marker { get; }

    } // End of interface definition IAnimationDisplayableCollectionProfileWheel

    /// <summary>
    /// Mirrors the single-dresser interface, but splits the dresser and marker into master and
    /// slave pairs.
    /// </summary>
    public interface IAnimationDisplayableCollectionProfileWheelDoubleDresser : IAnimationDisplayableCollectionDressing, IAnimationDisplayableCollection {

        IDisplayableGraphPair MasterDresser { get; }

        IDisplayableGraphPair SlaveDresser { get; }

        IDisplayableGraph MasterDresserMarker { get; }

        IDisplayableGraph SlaveDresserMarker { get; }

    } // End of interface definition IAnimationDisplayableCollectionProfileWheelDoubleDresser

} // End of namespace Nortabex.Visualization.Common.Animation
