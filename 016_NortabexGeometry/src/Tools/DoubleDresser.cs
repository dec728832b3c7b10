/*
 * Holds a fixed description of two profiling tools used as a pair: references to a primary and a
 * secondary tool, an X/Y offset, a second X/Y offset named for a radius center, and a layout
 * position. Every value is set once in the constructor and exposed through get-only properties.
 */
using Nortabex.Annotations;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.Geometry.Common;


namespace Nortabex.Geometry.Tools
{
    /// <summary>
    /// Immutable
    /// </summary>
    [Immutable]
    public class DoubleDresser : IDoubleDresser
    {
        /// <summary>
        /// Each argument is stored exactly as given, with no checks, so null tools and any offset
        /// values are accepted.
        /// </summary>
        public DoubleDresser(double offsetX, double offsetY, double offsetXRadiusCenter, double offsetYRadiusCenter, DresserLayoutPosition dresserLayoutPosition, IProfilingTool primaryDresser, IProfilingTool secondaryDresser)
        {
            OffsetX = offsetX;
            OffsetY = offsetY;
            OffsetXRadiusCenter = offsetXRadiusCenter;
            OffsetYRadiusCenter = offsetYRadiusCenter;
            DresserLayoutPosition = dresserLayoutPosition;
            PrimaryDresser = primaryDresser;
            SecondaryDresser = secondaryDresser;
        }

        public IProfilingTool PrimaryDresser { get; }
        public IProfilingTool SecondaryDresser { get; }

        public double OffsetX { get; }
        public double OffsetY { get; }

        public double OffsetXRadiusCenter { get; }
        public double OffsetYRadiusCenter { get; }

        public DresserLayoutPosition DresserLayoutPosition { get; }
    }
}
