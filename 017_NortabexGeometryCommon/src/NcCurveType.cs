/*
 * Bit flags that classify NC curves. Every value is a distinct power of two, so they can be
 * combined: Profile | RadiusCorrection is 33.
 */
using System;

namespace Nortabex.Geometry.Common
{
    [Flags]
    public enum NcCurveType
    {
        /// <summary>
        /// No member has the value 0, so default(NcCurveType) matches no name.
        /// </summary>
        Profile = 1,
        Safety = 4,
        DiveIn = 8,
        LiftUp = 16,
        RadiusCorrection = 32,
        G0 = 64,
        NoFeed = 128,
        StandardFeed = 256,
        Infeed = 512,
        SlaveTool = 1024,
        ToolChangeSafetyHorizontal = 2048,
        ToolChangeSafetyVertical = 8192,
        SmoothingCurve = 32768,
        ArcClamp = 2,
        Engage = 4096,
        LeadInEnd = 16384,
        StartTrack = 65536,
        Mirrored = 131072
    }
}
