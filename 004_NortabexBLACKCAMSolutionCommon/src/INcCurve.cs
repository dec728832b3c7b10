/*
 * One NC curve: its contour geometry, curve type, NC line index, and whether tool radius
 * compensation is needed.
 */
using Nortabex.Geometry.Common;

namespace Nortabex.BLACKCAMSolution.Common
{
    public interface INcCurve
    {
        IContourCurve ContourCurve { get; }
        bool NeedsToolRadiusCompensation { get; set; }
        NcCurveType Type { get; set; }
        int NCLineIndex { get; set; }
    }
}
