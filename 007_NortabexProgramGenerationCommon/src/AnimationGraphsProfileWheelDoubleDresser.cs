/*
 * Extends the profile-wheel graphs with a second dresser. The master dresser and its marker fill
 * the inherited Dresser and Marker. The slave dresser, its marker and the SlaveDresserInactive and
 * DresserInactive pairs are kept here. Through IAnimationGraphsDoubleDresser, callers can read
 * these without knowing whether the program profiles or roughs.
 */
using System.Collections.Generic;
using Nortabex.Annotations;
using Nortabex.Visualization.Common;

namespace Nortabex.ProgramGeneration.Common {
    /// <summary>
    /// Geometric representation of a profile grinding program with 2 dressers
    /// </summary>
    [Immutable]
    public class AnimationGraphsProfileWheelDoubleDresser : AnimationGraphsProfileWheel, IAnimationGraphsDoubleDresser
    {
        /// <summary>
        /// masterDresser and masterDresserMarker are passed to the base as its dresser and marker
        /// arguments.
        /// </summary>
        public AnimationGraphsProfileWheelDoubleDresser(INcGraph ncGraph, IDisplayableGraphPair wheel, List<IContourGraph> contourGraphs, 
            IDisplayableGraphPair masterDresser, IDisplayableGraphPair slaveDresser, IDisplayableGraph masterDresserMarker, IDisplayableGraph slaveDresserMarker,
            IDisplayableGraphPair slaveDresserInactive, IDisplayableGraphPair dresserInactive)
            : base(ncGraph, wheel, contourGraphs, masterDresser, masterDresserMarker)
        {
            SlaveDresser = slaveDresser;
            SlaveDresserMarker = slaveDresserMarker;
            SlaveDresserInactive = slaveDresserInactive;
            DresserInactive = dresserInactive;
        }

        public IDisplayableGraphPair SlaveDresser { get; }

        public IDisplayableGraph SlaveDresserMarker { get; }

        public IDisplayableGraphPair SlaveDresserInactive { get; }

        public IDisplayableGraphPair DresserInactive { get; }
    }
}
