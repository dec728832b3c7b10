/*
 * Ways to choose the mirror line: either axis, an angle, or free.
 */
namespace Nortabex.EvdaRix.Common.Enums
{
    public enum MirrorLineTypeEnum
    {
        XAxis,
        YAxis,
        Angle,
        Free
    }
}
