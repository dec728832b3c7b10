/*
 * Roughing counterpart of the profile double-dresser graphs. The master dresser and its marker
 * fill the inherited Dresser and Marker. The slave dresser, its marker and both inactive pairs are
 * added here to satisfy IAnimationGraphsDoubleDresser.
 */
using System.Collections.Generic;
using Nortabex.Visualization.Common;

namespace Nortabex.ProgramGeneration.Common
{
    public class AnimationGraphsRoughingWheelDoubleDresser : AnimationGraphsRoughingWheel, IAnimationGraphsDoubleDresser 
    {
        /// <summary>
        /// This constructor takes the raw lists before the dressers, but the base takes the dresser
        /// and marker first, so the arguments are reordered when forwarded.
        /// </summary>
        public AnimationGraphsRoughingWheelDoubleDresser(INcGraph ncGraph, IDisplayableGraphPair wheel,
            IReadOnlyList<IDisplayableGraph> raw2D, IReadOnlyList<IDisplayableGraph> raw3D,
            IDisplayableGraphPair masterDresser, IDisplayableGraphPair slaveDresser,
            IDisplayableGraph masterDresserMarker, IDisplayableGraph slaveDresserMarker,
            IDisplayableGraphPair slaveDresserInactive, IDisplayableGraphPair dresserInactive)
            : base(ncGraph, wheel, masterDresser, masterDresserMarker, raw2D, raw3D)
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
