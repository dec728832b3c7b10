/*
 * Left, right or center edge of a grinding wheel.
 */
namespace Nortabex.BLACKCAMSolution.Common.Enums
{
    public enum GrindingWheelEdgeEnum
    {
        Left,
        Right,
        Center
    }
}
