/*
 * Names the grinding-wheel edge in use: left, right or center.
 */
namespace Nortabex.ProgramGeneration
{
    public enum GrindingWheelEdgeEnum
    {
        Left,
        Right,
        Center
    }
}
