/*
 * How a mirror line is given: along the X axis or Y axis, at an angle, or freely.
 */
namespace Nortabex.BLACKCAMSolution.Common.Enums
{
    public enum MirrorLineTypeEnum
    {
        XAxis,
        YAxis,
        Angle,
        Free
    }
}
