/*
 * One contour curve, tagged with its NC type, its NC line index and whether tool radius
 * compensation applies.
 */
using Nortabex.Geometry.Common;

namespace Nortabex.EvdaRix.Common
{
    public interface INcCurve
    {
        IContourCurve ContourCurve { get; }
        bool NeedsToolRadiusCompensation { get; set; }
        NcCurveType Type { get; set; }
        int NCLineIndex { get; set; }
    }
}
