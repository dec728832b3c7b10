/*
 * Exposes the slave dresser, its marker and the inactive dresser pairs that the profile and
 * roughing double-dresser graphs provide.
 */
using Nortabex.Visualization.Common;

namespace Nortabex.ProgramGeneration.Common {
    public interface IAnimationGraphsDoubleDresser {
        IDisplayableGraphPair SlaveDresser { get; }

        IDisplayableGraph SlaveDresserMarker { get; }

        IDisplayableGraphPair SlaveDresserInactive { get; }

        IDisplayableGraphPair DresserInactive { get; }
    }
}
