/*
 * Bit flags for an NC curve's role and feed handling; each is a distinct power of two, so they
 * combine freely.
 */
using System;

namespace Nortabex.PostProcessor.Classes.NcCurves
{
    [Flags]
    public enum NcCurveType
    {
        Profile = 1,
        Safety = 4,
        DiveIn = 8,
        LiftUp = 16,
        RadiusCorrection = 32,
        G0 = 64,
        NoFeed = 128,
        StandardFeed = 256,
        Infeed = 512
    }
}
