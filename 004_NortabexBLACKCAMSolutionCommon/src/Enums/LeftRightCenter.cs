/*
 * Three-way side choice that adds Center to Left and Right.
 */
namespace Nortabex.BLACKCAMSolution.Common.Enums
{
    public enum LeftRightCenter
    {
        Left,
        Right,
        Center
    }
}
